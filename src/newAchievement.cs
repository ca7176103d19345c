using UnityEngine;

public class newAchievement : MonoBehaviour {
	public Sprite Normal ;
	public Sprite Hover ;
	SpriteRenderer render;
	// Use this for initialization
	void Start () {
		render = gameObject.GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only the sprite changes on hover; a click does nothing here.
	/// </summary>
	void OnMouseExit(){
		render.sprite = Normal;
	}

	void OnMouseEnter(){
		render.sprite = Hover;
	}
	void OnMouseDown(){
	}

}
