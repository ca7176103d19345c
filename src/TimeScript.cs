using UnityEngine;

/// <summary>
/// The level clock and the flags that pause play or tell which question is open.
/// </summary>
public class TimeScript : MonoBehaviour {

	public static bool paused, questionGoMenu, questionTryAgain, newAchie;
	public static TimeScript Instance;

	// The time left in seconds; it never goes below 0 and stands still while paused.
	public float time = 60;

	void Awake () {
		Instance = this;
	}

	void Update () {
		if (paused)
			return;
		time -= Time.deltaTime;
		if (time < 0)
			time = 0;
	}

	public float getTime () {
		return time;
	}

	public void setTime (float t) {
		time = t;
	}
}
