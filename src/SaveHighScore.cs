/*
 * Saves the current UIInput's text as Top1 in PlayerPrefs, then removes the SaveHighScore object.
 */
using UnityEngine;

public class SaveHighScore : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	public void MySubmit(){
	PlayerPrefs.SetString("Top1",UIInput.current.value);
	Destroy(GameObject.Find("SaveHighScore"));
	}
}
