/*
 * Spins a sprite at 200° per second while it pulses forever, growing by 5 per second to 1 and
 * shrinking by 1 per second to 0, with a random pause after each phase.
 */
using UnityEngine;

public class Star2 : MonoBehaviour {
    bool zoom;
    float delay;
    float angle;
	// Use this for initialization
	void Start () {
        zoom = true;	
	}
	
	// Update is called once per frame
	void Update () {
        angle += 200 * Time.deltaTime;
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
        if (delay > 0)
        {
            delay -= Time.deltaTime;
            return;
        }
        if (!zoom)
        {
            float step = Time.deltaTime;
            transform.localScale -= new Vector3(step, step, 0);
            if (transform.localScale.x <= 0)
            {
                zoom = true;
                // The int Random.Range excludes its max, so the pause is 0 or 1 second; the sprite
                // keeps spinning during it because the angle is updated before the delay check.
                delay = Random.Range(0,2);
            }
        }
        else
        {
            float step = 5 * Time.deltaTime;
            transform.localScale += new Vector3(step, step, 0);
            if (transform.localScale.x >= 1)
            {
                zoom = false;
                delay = Random.Range(0,2);
            }
        }
	}
}
