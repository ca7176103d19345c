/*
 * Close button for the handbook. A click released while hovered clears shopScript.handbook and
 * destroys the parent, except while the go-to-menu question is showing.
 */
using UnityEngine;

public class CloseHandBook : MonoBehaviour {
	
	bool choose = false;
	public Sprite Normal ;
	public Sprite Hover ;
	SpriteRenderer render;

	void Start () {
		render = gameObject.GetComponent<SpriteRenderer>();
	}
	
	void OnMouseUp(){
		if (TimeScript.questionGoMenu)
				return;
		if (choose){
			shopScript.handbook = false;
			Destroy(gameObject.transform.parent.gameObject);
		}
	}
	void OnMouseOver(){
		choose = true;
	}
	void OnMouseExit(){
		render.sprite = Normal;
		choose = false;
	}
	void OnMouseEnter(){
		render.sprite = Hover;
	}
}
