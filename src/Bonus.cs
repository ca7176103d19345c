/*
 * Adds a random 500–1200 bonus to both score totals and shows it on its label. After 0.8 s it
 * floats up and fades, and once alpha reaches zero it destroys its parent.
 */
using UnityEngine;

public class Bonus : MonoBehaviour {

	public int bonus;
	float delay = 0;

	void Start () {
		bonus = Random.Range(500,1201);
		Score.score += bonus;
		Score.scoreNew += bonus;
		gameObject.GetComponent<UILabel>().text = "Bonus " + bonus + " $";
	}


	void Update () {
		delay += Time.deltaTime;
		if (delay >= 0.8f){
			transform.Translate(Vector3.up*0.7f*Time.deltaTime);
			gameObject.GetComponent<UIWidget>().color -= new Color(0,0,0,2*Time.deltaTime);
			if (gameObject.GetComponent<UIWidget>().color.a <= 0)
				Destroy(transform.parent.gameObject);
		}
	}
}
