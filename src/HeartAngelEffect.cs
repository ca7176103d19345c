/*
 * Pulses the sprite's alpha between 0.4 and 1 at 3 units per second. It starts by fading down and
 * reverses at each bound.
 */
using UnityEngine;

public class HeartAngelEffect : MonoBehaviour {

	SpriteRenderer render;
	bool zoom;
	void Start () {
		render = gameObject.GetComponent<SpriteRenderer>();
	}

	// Update is called once per frame
	void Update () {
		if (zoom){
			render.color += new Color(0,0,0,3*Time.deltaTime);
			if (render.color.a >= 1) zoom = false;
		}
		else {
			render.color -= new Color(0,0,0,3*Time.deltaTime);
			if (render.color.a <= 0.4) 
				zoom = true;
		}
	}
}
