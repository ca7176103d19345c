/*
 * Keeps the most recently awoken moveMinerMenu in a static Instance.
 */
using UnityEngine;

public class moveMinerMenu : MonoBehaviour {

	public static moveMinerMenu Instance;

	void Awake () {
		Instance = this;
	}
}
