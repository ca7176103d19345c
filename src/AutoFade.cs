using UnityEngine;

/// <summary>
/// Covers the screen in a color, loads a level and uncovers it again. It is kept across the load
/// and destroys itself when done.
/// </summary>
public class AutoFade : MonoBehaviour {

	static AutoFade fading;
	string level;
	float fadeOutTime, fadeInTime, alpha;
	Color color;
	bool loaded;

	/// <summary>
	/// A call while a fade is under way is ignored.
	/// </summary>
	public static void LoadLevel (string level, float fadeOutTime, float fadeInTime, Color color) {
		if (fading != null)
			return;
		GameObject obj = new GameObject("AutoFade");
		DontDestroyOnLoad(obj);
		fading = obj.AddComponent<AutoFade>();
		fading.level = level;
		fading.fadeOutTime = fadeOutTime;
		fading.fadeInTime = fadeInTime;
		fading.color = color;
	}

	void Update () {
		if (!loaded) {
			alpha += Time.deltaTime / fadeOutTime;
			if (alpha >= 1) {
				alpha = 1;
				loaded = true;
				Application.LoadLevel(level);
			}
		} else {
			alpha -= Time.deltaTime / fadeInTime;
			if (alpha <= 0)
				Destroy(gameObject);
		}
	}

	void OnGUI () {
		GUI.color = new Color(color.r, color.g, color.b, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}
}
