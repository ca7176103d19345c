/*
 * Moves an object toward one of three ladder tops, chosen in Awake, and then replaces it with the
 * "carrying" prefab. Nothing moves while moveMinerMenu2.isDown, MenuController.isArchievement or
 * MenuController.isCoin is set.
 */
using UnityEngine;

public class ClimbMoveMenu : MonoBehaviour {
	GameObject carrying;
	int thangthu;
	Vector3 direction;
	float t;
	/// <summary>
	/// Starting height picks the ladder top to climb toward. At y ≥ 2.4, direction stays zero and thangthu
	/// stays 0.
	/// </summary>
	void Awake(){
		carrying = (GameObject)Resources.Load ("prefabs/carrying");
		if (transform.position.y <-0.17f) {
			// The direction is measured from the moveMinerMenu instance, not from this object, and
			// is normalized below.
			direction = GameObject.Find ("dauthang").transform.position - moveMinerMenu.Instance.gameObject.transform.position;
			thangthu =1;
		} else if (transform.position.y < 1.3f) {
			direction = GameObject.Find ("dauthang2").transform.position- moveMinerMenu.Instance.gameObject.transform.position;
			thangthu =2;
		}
		else if (transform.position.y < 2.4f) {
			direction = GameObject.Find ("dauthang3").transform.position- moveMinerMenu.Instance.gameObject.transform.position;
			thangthu =3;
		}
		direction.Normalize ();
	}


	// Update is called once per frame
	void Update () {
        if (moveMinerMenu2.isDown || MenuController.isArchievement || MenuController.isCoin) { return; }
		t += Time.deltaTime;
		// It moves in jumps: each half second it steps once by direction*30*deltaTime of that
		// single frame, about 0.48 units at 60 fps.
		if (t >= 0.5f) {
			transform.Translate (direction *30 * Time.deltaTime);
			t = 0;
		}
		// The first case snaps to the ladder top before spawning. The second spawns at dauthang2,
		// turned 180° on Y. Any object reaching y ≥ 4 spawns at a fixed point and sets isDown.
		if (transform.position.y >=-0.17f&&thangthu==1) {
			transform.position = GameObject.Find ("dauthang").transform.position;
			Instantiate (carrying,transform.position,Quaternion.identity);
			Destroy (this.gameObject);
		} else if (transform.position.y >= 1.3f && thangthu == 2) {
			Instantiate (carrying, GameObject.Find ("dauthang2").transform.position, Quaternion.Euler (new Vector3 (0, 180, 0)));
			Destroy (this.gameObject);
		} else if (transform.position.y >= 4) {
			Instantiate (carrying, new Vector3(-4.158f, -1.748f, 0), Quaternion.Euler (new Vector3 (0, 180, 0)));
            moveMinerMenu2.isDown = true;
            Destroy(this.gameObject);
		}
	}
}
