/*
 * Close button for the achievement panel. Escape, or a click released while hovered, clears the
 * achievement flag, destroys the panel's parent object and spawns a fresh addCoinButton.
 */
using UnityEngine;

public class CloseAchievement : MonoBehaviour {

	bool choose = false;
	public Sprite Normal;
	public Sprite Hover;
	SpriteRenderer render;
	GameObject addCoinButton;
	
	void Start(){
		render = gameObject.GetComponent<SpriteRenderer>();
		addCoinButton = (GameObject)Resources.Load("prefabs/addCoinButton");
	}
	void Update () {
		// The Escape path spawns the add-coin button in every scene and leaves TimeScript.newAchie
		// unchanged.
		if (Input.GetKeyDown(KeyCode.Escape)){
			MenuController.isArchievement = false;
			GameObject button = (GameObject)GameObject.Instantiate(addCoinButton, new Vector3(-2.565133f,2.024286f,0), Quaternion.identity);
			button.name = "addCoinButton";
			Destroy(gameObject.transform.parent.gameObject);
		}
	}
	void OnMouseUp(){
		// choose is true only while the pointer is over the button, so a release outside does
		// nothing.
		if (choose){
			TimeScript.newAchie = false;
			MenuController.isArchievement = false;
			if (Application.loadedLevelName.Equals("Menu")){
				GameObject button = (GameObject)GameObject.Instantiate(addCoinButton, new Vector3(-2.565133f,2.024286f,0), Quaternion.identity);
				button.name = "addCoinButton";
			}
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
