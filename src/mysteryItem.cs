/*
 * Grows a picked-up item, then flies it toward a fixed corner target while it shrinks; on arrival
 * it adds a BoomController, may increment and save the bomb count, and destroys itself.
 */
using UnityEngine;

public class mysteryItem : MonoBehaviour {

	private Vector3 des;
	public static bool move;

	// Use this for initialization
	void Awake() {
		// Strips BoomController at wake; one is added back on arrival, just before the object is
		// destroyed.
		Object.Destroy (GetComponent(typeof(BoomController)));
	}

	void Start () {
        move = false;
        if (Score.currentLevel > 60)
        {
            // Above level 60 the level wraps in a cycle of 55: level 61 gives 5+1=6, so the target
            // y is 2.0; level 91 gives 5+31=36, so the target y is 2.14.
            if (5+(Score.currentLevel - 60) % 55 <= 30)
            {
                des = new Vector3(2.1f, 2.0f, 0f);
            }
            else
            {
                des = new Vector3(2.1f, 2.14f, 0f);
            }
        }
        else
        {
            if (Score.currentLevel <= 30)
            {
                des = new Vector3(2.1f, 2.0f, 0f);
            }
            else
            {
                des = new Vector3(2.1f, 2.14f, 0f);
            }
        }
	}
	
	void Update () {
        if (!move)
        {
            transform.localScale += new Vector3(4 * Time.deltaTime, 2 * Time.deltaTime, 0);
            if (transform.localScale.x >= 1.5)
            {
                move = true;
            }
			return;
		}

		// Lerping toward position plus a unit direction moves about 6 units per second along that
		// direction, whatever the remaining distance.
		Vector3 dir = des - transform.position;
		dir.Normalize ();

		transform.position = Vector3.Lerp (transform.position, transform.position + dir, 6 * Time.deltaTime);

        if (transform.localScale.x > 0.45)
        {
            transform.localScale -= new Vector3(Time.deltaTime, Time.deltaTime, 0);
        }
        if (transform.position.x >= 2.1 || transform.position.y >= 2)
        {
            transform.localScale = new Vector3(0.45f, 0.45f, 0f);
            transform.position = des;
            gameObject.AddComponent(typeof(BoomController));
            if (Hook.indexBag == 6)
            {
                ItemManager.num += 1;
                PlayerPrefs.SetInt("NumBoom", ItemManager.num);
            }
            Destroy(gameObject);
            if (ItemManager.num == 1)
            {
                ItemManager.MakeBomb();
            }
        }


	}
}
