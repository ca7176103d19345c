/*
 * Grows a popup to full size, raises MenuController.setting and freezes on the shared static stop
 * flag; once another script clears that flag, it shrinks away and destroys itself.
 */
using UnityEngine;

public class Help : MonoBehaviour {

	private SpriteRenderer render;
	public bool zoom=true;

	public static bool stop=false;

	// Use this for initialization
	void Start () {
		render =GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		if (stop) {
			return;		
		}

		if (zoom == false) {
			transform.localScale -= new Vector3(1.5f*Time.deltaTime,1.5f*Time.deltaTime,0);
			if(transform.localScale.x <=0){
				// Leaves the menu flag raised while a settings panel clone is still open.
				if(GameObject.Find("Setting(Clone)") == null){
					MenuController.setting=false;
				}
				Destroy(this.gameObject);
			}
		} else {
			transform.localScale += new Vector3(1.5f*Time.deltaTime,1.5f*Time.deltaTime,0);
			if(transform.localScale.x >=1){
				transform.localScale = Vector3.one;
				zoom=false;
				MenuController.setting=true;
				stop=true;
			}

		}
	}
}
