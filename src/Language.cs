/*
 * Toggle button for the game language. It shows the English or Vietnamese sprite pair according to
 * the static language flag. A click flips the flag and saves the choice under "Language" in
 * PlayerPrefs.
 */
using UnityEngine;

public class Language : MonoBehaviour {

    public Sprite NormalE;
    public Sprite HoverE;
    public Sprite NormalV;
    public Sprite HoverV;
    public static bool language; //true:eng false:vie
    SpriteRenderer render;

    khungLang khung;
	void Start () {
        khung = (khungLang)GameObject.Find("khung-setting").GetComponent(typeof(khungLang));
        render = GetComponent<SpriteRenderer>();
        if (language)
        {
            render.sprite = NormalE;
        }
        else
        {
            render.sprite = NormalV;
        }
	}
    public static void setLanguage(int i)
    {
        PlayerPrefs.SetInt("Language", i);
        // Only 1 selects English; 0 or any other value selects Vietnamese.
        if (i == 1)
            language = true;
        else language = false;
    }
    void OnMouseExit()
    {
        if (language)
        {
            render.sprite = NormalE;
        }
        else
        {
            render.sprite = NormalV;
        }
    }

    void OnMouseEnter()
    {
        if (language)
        {
            render.sprite = HoverE;
        }
        else
        {
            render.sprite = HoverV;
        }
    }
    /// <summary>
    /// After saving the opposite value, the Normal sprite of the new language is shown even though
    /// the cursor is still over the button.
    /// </summary>
    void OnMouseDown(){
        if (language)
        {
            setLanguage(0);
            render.sprite = NormalV;
        }
        else
        {
            setLanguage(1);
            render.sprite = NormalE;
        }
    }
	
}
