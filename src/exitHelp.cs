using UnityEngine;

public class exitHelp : MonoBehaviour {

	void OnMouseDown(){
			
		// Releasing stop lets Help continue into its shrink phase.
		Help.stop = false;

	}
	// Update is called once per frame
	void Update () {


		if(Input.GetKeyDown(KeyCode.Escape)){
			
			Help.stop = false;
		}
	}
}
