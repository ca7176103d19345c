/*
 * Loads the layout prefab for the current level. It adds the zoom item on level 5 and the
 * thienthan object on every later level.
 */
using UnityEngine;

public class ManagerLevels : MonoBehaviour {

	void Awake () {
		if (Score.currentLevel > 60){
			// Past level 60, layouts cycle through 5–59. For example, level 61 loads lv6 and level
			// 115 loads lv5.
			Instantiate(Resources.Load("Levels/lv"+(5+((Score.currentLevel - 60)%55))));
		}
		else Instantiate(Resources.Load("Levels/lv"+Score.currentLevel));
	}

	// Use this for initialization
	void Start () {
		if (Score.currentLevel == 5)
			Instantiate(Resources.Load("angelItemZoom"), new Vector3(0,1.5f,0), Quaternion.identity);
		if (Score.currentLevel > 5){
			GameObject thienthan = (GameObject)Instantiate(Resources.Load("thienthan"), new Vector3(0,2f,-1), Quaternion.identity);
			thienthan.name = "thienthan";
		}

	}
	
	// Update is called once per frame
	void Update () {
	}
}
