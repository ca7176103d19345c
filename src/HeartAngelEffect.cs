using UnityEngine;

public class HeartAngelEffect : MonoBehaviour {

	SpriteRenderer rende;
	bool zoom;
	void Start () {
		rende = gameObject.GetComponent<SpriteRenderer>();
	}

	// Update is called once per frame
	void Update () {
		// Pulses alpha between 0.4 and 1 at 3 per second, about 0.2 s each way.
		if (zoom){
			rende.color += new Color(0,0,0,3*Time.deltaTime);
			if (rende.color.a >= 1) zoom = false;
		}
		else {
			rende.color -= new Color(0,0,0,3*Time.deltaTime);
			if (rende.color.a <= 0.4) 
				zoom = true;
		}
	}
}
