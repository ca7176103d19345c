/*
 * Restart confirmation. "yes" zeroes the score, level, NumBoom and ItemManager.num, both in memory
 * and in PlayerPrefs, then loads the Target scene. Other buttons, or Escape, destroy the parent
 * panel and clear questionGoMenu.
 */
using UnityEngine;

public class RestartToMenu : MonoBehaviour {

	public Sprite Normal;
	public Sprite Hover;
	SpriteRenderer render;
	
	// Use this for initialization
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
		if (this.name.Equals ("yes")) {
            Score.score = 0;
            Score.scoreNew = 0;
            Score.currentLevel = 0;
            PlayerPrefs.SetInt("Score", 0);
            PlayerPrefs.SetInt("Level", 0);
            PlayerPrefs.SetInt("NumBoom", 0);
            // Static fields survive scene loads, so they are reset here along with the saved
            // prefs.
            ItemManager.num = 0;
			Application.LoadLevel ("Target");
		} else {
			Destroy(this.transform.parent.gameObject);
			TimeScript.questionGoMenu = false;
		}
	}

	void Update()
	{
        if (Input.GetKeyDown(KeyCode.Escape))
		{ 
			Destroy (this.transform.parent.gameObject);
			TimeScript.questionGoMenu = false;
		}
	}
}
