/*
 * Confirmation button for leaving to the menu. Hover swaps sprites. The button named "yes" loads
 * the Menu scene. Any other button, or Escape, closes the panel and reactivates the "magnet"
 * object that Start hid.
 */
using UnityEngine;

public class BackMenu : MonoBehaviour {

	public Sprite Normal;
	public Sprite Hover;
	SpriteRenderer render;

	GameObject magnet;
    void Awake(){

    }
	void Start () {
        // GameObject.Find only returns active objects, so the magnet is found and cached before it
        // is hidden, which lets it be reactivated later.
        if ((magnet = GameObject.Find("magnet")) != null)
        {
            magnet.SetActive(false);
        }
		render = GetComponent<SpriteRenderer> ();
	}
		
	void OnMouseExit(){
		render.sprite = Normal;
	}

	void OnMouseEnter(){
		render.sprite = Hover;
	}

	void OnMouseDown(){
		if (this.name.Equals ("yes")) {
            if (Application.loadedLevelName.Equals("Shop"))
            {   TimeScript.questionGoMenu = false;
                Application.LoadLevel("Menu");
            }
            else
            {
                // Outside the Shop with time left, the level is stepped back by one and saved, for
                // example from 3 to 2.
                if (TimeScript.Instance.getTime() > 0)
                {
                    Score.currentLevel -= 1;
                    PlayerPrefs.SetInt("Level", Score.currentLevel);
                    TimeScript.questionGoMenu = false;
                }
                Application.LoadLevel("Menu");       
            }
		} else {
			TimeScript.questionGoMenu = false;
            if (magnet != null)
            {
                magnet.SetActive(true);
            }
            // Destroying the parent removes the whole panel, including this button.
            Destroy(this.transform.parent.gameObject);
		}
	}

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        { 
			TimeScript.questionGoMenu = false;
            if (magnet != null)
            {
                magnet.SetActive(true);
            }
            Destroy (this.transform.parent.gameObject);
        }
    }
}
