using UnityEngine;

public class shopScript : MonoBehaviour {

	// True while the handbook panel is open.
	public static bool handbook;
}
