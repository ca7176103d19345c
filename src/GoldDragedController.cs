/*
 * Moves a progress marker every frame to a height proportional to score over the target, capped at
 * 100%. The base is 1.02 or 1.22 depending on which layout the level uses.
 */
using UnityEngine;

public class GoldDragedController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Score.currentLevel > 60){
			// Same mapping as ManagerLevels: levels past 60 use layouts 5–59, and layouts up to 30
			// use the lower track.
			if ((5+((Score.currentLevel-60)%55))<=30){
				// This is integer math. For example, a score of 450 against 900 gives 50, so y =
				// 1.02 + 0.38*50/100 = 1.21.
				if (Score.score*100/Score.scoreTargetEndless >= 100){
					transform.position = new Vector3(-1.1f, 1.4f, 0);
				}
				else  transform.position = new Vector3(-1.1f, 1.02f + 0.38f*(Score.score*100/Score.scoreTargetEndless)/100, 0);
			}
			else {
				if (Score.score*100/Score.scoreTargetEndless >= 100){
					transform.position = new Vector3(-1.1f, 1.6f, 0);
				}
				else  transform.position = new Vector3(-1.1f, 1.22f + 0.38f*(Score.score*100/Score.scoreTargetEndless)/100, 0);
			}
		} else if (Score.currentLevel <= 30){
			if (Score.score*100/Score.scoreTargetEndless >= 100){
				transform.position = new Vector3(-1.1f, 1.4f, 0);
			}
			else  transform.position = new Vector3(-1.1f, 1.02f + 0.38f*(Score.score*100/Score.scoreTargetEndless)/100, 0);
		} else {
			if (Score.score*100/Score.scoreTargetEndless >= 100){
				transform.position = new Vector3(-1.1f, 1.6f, 0);
			}
			else  transform.position = new Vector3(-1.1f, 1.22f + 0.38f*(Score.score*100/Score.scoreTargetEndless)/100, 0);
		}
	}
}
