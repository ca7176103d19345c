/*
 * Hides the two diamond objects while an info panel is shown, then restores them and destroys the
 * panel's parent on a click or Escape.
 */
using UnityEngine;

public class closeInfo : MonoBehaviour {

	GameObject kimcuong;
	GameObject diamond;

	void Start () {
		kimcuong = GameObject.Find ("KimCuong");
		diamond = GameObject.Find ("diamond");
		diamond.SetActive (false);
		kimcuong.SetActive (false);
	}

	void OnMouseDown() {
		kimcuong.SetActive (true);
		diamond.SetActive (true);
		Destroy (transform.parent.gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			kimcuong.SetActive(true);
			diamond.SetActive(true);
			Destroy(transform.parent.gameObject);
		}
	}
}
