/*
 * Cutscene scene. It spawns the sound effects object and, for levels 0, 3, 30 and 60, the matching
 * chapter prefab. It then loads the Target scene after 5 seconds or when Skip is pressed.
 */
using UnityEngine;

public class Chap : MonoBehaviour {

	public GUIStyle Skip;
	float delay = 0;

	void Awake () {
		Instantiate(Resources.Load("prefabs/SoundsEffect"));
		if (Score.currentLevel == 0)
			Instantiate(Resources.Load("Chap/chap1"));
		if (Score.currentLevel == 3)
			Instantiate(Resources.Load("Chap/chap2"));
		if (Score.currentLevel == 30)
			Instantiate(Resources.Load("Chap/chap3"));
		if (Score.currentLevel == 60)
			Instantiate(Resources.Load("Chap/chap4"));
	}


	void Start () {
	
	}


	void Update () {
		delay += Time.deltaTime;
			if (delay > 5)
				Application.LoadLevel("Target");
	}

	void OnGUI(){
		// Scales GUI drawing so the button's coordinates are in an 800x480 virtual screen.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 800.0f, Screen.height/480.0f, 1));
		if(GUI.Button(new Rect(700f,430f, 70f, 28f), "", Skip))
		{
			SoundsEffect.Instance.MakeClickSound();
			Application.LoadLevel("Target");
		}

	}
}
