// Stand-in for the log viewer's Reporter component: it keeps the lines sent to Debug.Log and print
// and draws them with GUI.Label, one a line. None of the viewer's own windows.
using System.Collections.Generic;
using UnityEngine;

public class Reporter : MonoBehaviour
{
    readonly List<string> lines = new List<string>();

    void Awake()
    {
        Application.logMessageReceived += (condition, stackTrace, type) => lines.Add(condition);
    }

    public void OnGUIDraw()
    {
        for (int i = 0; i < lines.Count; i++) GUI.Label(new Rect(0, 20 * i, Screen.width, 20), lines[i]);
    }
}
