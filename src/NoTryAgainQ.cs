/*
 * Clicking resets the saved Level, Score and NumBoom to zero and loads Menu. Escape instead closes
 * the parent panel and clears TimeScript.questionGoMenu.
 */
using UnityEngine;

public class NoTryAgainQ : MonoBehaviour {

	public Sprite Normal;
	public Sprite Hover;
	SpriteRenderer render;
	
	void Start () {
		render = GetComponent<SpriteRenderer> ();
	}
	
	void OnMouseExit(){
		render.sprite = Normal;
	}
	
	void OnMouseEnter(){
		render.sprite = Hover;
	}
	
	void OnMouseDown(){
        PlayerPrefs.SetInt("Level", 0);
        PlayerPrefs.SetInt("Score", 0);
        PlayerPrefs.SetInt("NumBoom", 0);
        Application.LoadLevel("Menu");
	}

	void Update()
	{
        if (Input.GetKeyDown(KeyCode.Escape))
		{ 
			TimeScript.questionGoMenu = false;
			Destroy (this.transform.parent.gameObject);
		}
	}
}
