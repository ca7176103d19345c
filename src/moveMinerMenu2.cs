/*
 * Holds one static flag, isDown, which outlives level loads.
 */
using UnityEngine;

public class moveMinerMenu2 : MonoBehaviour {

	public static bool isDown;
}
