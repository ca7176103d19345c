/*
 * Holds two static drag flags that outlive level loads.
 */
using UnityEngine;

public class wagonController : MonoBehaviour {

	public static bool isDragUp, isDragDown;
}
