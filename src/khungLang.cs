/*
 * Slides a frame down to y 0.67 and parks it until another script clears stop, then slides it up
 * and destroys its parent once it passes y 5.5.
 */
using UnityEngine;

public class khungLang : MonoBehaviour {
	public bool stop=false;
	public bool down = true;

	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(stop){
			return;
		}

		if(down==false){
			transform.Translate(Vector3.up*15*Time.deltaTime);
			if(transform.position.y>=5.5f){
				Destroy(transform.parent.gameObject);
			}
		}else{
			transform.Translate(Vector3.down*15*Time.deltaTime);
			if(transform.position.y<=0.67){
				transform.position = new Vector3(0,0.67f,0);
				down=false;
				stop=true;
			}
		}
	}
}
