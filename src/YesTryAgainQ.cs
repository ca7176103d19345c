/*
 * Clicking clears questionGoMenu, sets questionTryAgain, spawns the "TryAgain" resource and
 * destroys the parent panel. Hover is ignored while MenuController.isCoin is set.
 */
using UnityEngine;

public class YesTryAgainQ : MonoBehaviour {
	public Sprite Normal;
	public Sprite Hover;
	SpriteRenderer render;
	
	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();
	}
	
	void OnMouseExit(){
        if (MenuController.isCoin) { return; }
		render.sprite = Normal;
	}
	
	void OnMouseEnter(){
        if (MenuController.isCoin) { return; }
		render.sprite = Hover;
	}
	
	void OnMouseDown(){
		TimeScript.questionGoMenu = false;
		TimeScript.questionTryAgain = true;
		Instantiate (Resources.Load ("TryAgain"));

        Destroy ( this.transform.parent.gameObject);
	}
}
