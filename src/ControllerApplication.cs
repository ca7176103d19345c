using UnityEngine;

public class ControllerApplication : MonoBehaviour {

	// The objects left to catch in the level.
	public static int numberObject;
}
