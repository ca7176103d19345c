/*
 * Rises 18 units per second until y reaches 0. It then jitters by up to 0.05 in x and y for 0.4
 * seconds, and spawns "UI Coin" when that time runs out.
 */
using UnityEngine;

public class coin : MonoBehaviour {

    float delay = 0.4f;
	// Use this for initialization
	void Start () {
      
	}

    // Update is called once per frame
    void Update()
    {
	    if(transform.position.y >= 0) {
            transform.position= Vector3.zero;
            // Once the delay reaches zero or below, the object stays at the origin and never
            // spawns the prefab again.
            if (delay > 0)
            {
                transform.position = new Vector3(Random.Range(0f, 0.05f),Random.Range(0f,0.05f),0);
                delay -= Time.deltaTime;
                if(delay <= 0)
                {
                    Instantiate(Resources.Load("UI Coin"));
                }
            }
            return;
	    }
	    	    transform.Translate (Vector3.up * 18 * Time.deltaTime);
	}
}
