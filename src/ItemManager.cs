using UnityEngine;

public class ItemManager : MonoBehaviour {

	// The bombs held.
	public static int num;

	/// <summary>
	/// Makes the bomb display at the bomb counter, where mysteryItem lands: higher on the levels
	/// past 30 and on the high part of the cycle past 60.
	/// </summary>
	public static void MakeBomb () {
		int level = Score.currentLevel > 60 ? 5 + (Score.currentLevel - 60) % 55 : Score.currentLevel;
		GameObject boom = new GameObject("boom");
		boom.AddComponent<BoomController>();
		boom.transform.position = new Vector3(2.1f, level <= 30 ? 2.0f : 2.14f, 0);
	}
}
