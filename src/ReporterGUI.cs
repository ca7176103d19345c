/*
 * Forwards OnGUI to the Reporter component on the same object so that it draws.
 */
using UnityEngine;

public class ReporterGUI : MonoBehaviour {

	Reporter reporter;
	void Awake()
	{
		reporter = gameObject.GetComponent<Reporter>();
	}
	void OnGUI()
	{
		reporter.OnGUIDraw();
	}
}
