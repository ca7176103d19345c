using UnityEngine;

public class infoSlide : MonoBehaviour {

	Vector3 current;

	// Use this for initialization
	void Start () {
		current = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		// Moves a fixed amount per frame, so scroll speed depends on frame rate.
		transform.Translate(Vector3.up/500);
		if(transform.position.y > 2)
		{
			// Wraps back to the bottom to loop the text.
			transform.position = new Vector3(0,-1.7f,0);
		}
	}
}
