using UnityEngine;

/// <summary>
/// A word that rises and fades, and is destroyed once it is clear.
/// </summary>
public class EmotionalWordScript : MonoBehaviour {

	void Update () {
		transform.Translate(Vector3.up*0.7f*Time.deltaTime);
		UIWidget widget = GetComponent<UIWidget>();
		widget.color -= new Color(0,0,0,Time.deltaTime);
		if (widget.color.a <= 0)
			Destroy(gameObject);
	}
}
