/*
 * Closes the settings frame on a click or Escape: it clears the menu flag, releases the khungLang
 * frame to slide back up, restores the add-coin button if it is missing, then destroys itself.
 */
using UnityEngine;

public class exitSetting : MonoBehaviour {

	khungLang khung;
	GameObject addCoinButton;

	// Use this for initialization
	void Start () {
		khung = (khungLang)GameObject.Find ("khung-setting").GetComponent (typeof(khungLang));
		addCoinButton = (GameObject)Resources.Load ("prefabs/addCoinButton");

	}
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.Escape)){
			MenuController.setting = false;
			khung.stop = false;
			khung.down = false;
			
			
			// Renaming the clone drops Unity's "(Clone)" suffix, so this name lookup finds the
			// button on later closes and no duplicate is made.
			if(GameObject.Find("addCoinButton") == null){
				GameObject button = (GameObject)Instantiate(addCoinButton,new Vector3(-2.565133f,2.024286f,0),Quaternion.identity);
				button.name = "addCoinButton";
			}
			Destroy(gameObject);
		}
	}

	void OnMouseDown(){
		MenuController.setting = false;
		khung.stop = false;
		khung.down = false;


		if(GameObject.Find("addCoinButton") == null){
			GameObject button = (GameObject)Instantiate(addCoinButton,new Vector3(-2.565133f,2.024286f,0),Quaternion.identity);
			button.name = "addCoinButton";
		}

		Destroy(gameObject);
	}
}
