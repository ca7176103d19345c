using UnityEngine;

public class Hook : MonoBehaviour {

	// The bag the hook holds; 6 is the mystery bag that turns into a bomb.
	public static int indexBag;

	public static void setIsTrigger (bool set) {
		GameObject.Find("hook").GetComponent<Collider2D>().isTrigger = set;
	}
}
