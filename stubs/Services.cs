// Stand-in for the engine's static services: Time, Random, PlayerPrefs (in memory), Resources,
// Application, Input, Screen, GUI and Debug. Only the members that the game's scripts call; what
// they read is set by Engine, which plays the engine's part.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>The upper bound is left out.</summary>
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

        /// <summary>Both bounds are included.</summary>
        public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Resources
    {
        /// <summary>The prefab registered under the path, or else a blank placeholder named after its last part.</summary>
        public static Object Load(string path)
        {
            return Engine.prefabs.TryGetValue(path, out GameObject prefab) ? prefab : Engine.Prefab(path);
        }
    }

    public enum LogType { Log }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static string loadedLevelName { get; private set; } = "";

        /// <summary>Clears the scene (at the end of the frame) but for objects kept by DontDestroyOnLoad.</summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Engine.LoadLevel();
        }

        public static void Quit() { Engine.quit = true; }

        internal static void Log(string message) { logMessageReceived?.Invoke(message, "", LogType.Log); }

        internal static void Reset()
        {
            loadedLevelName = "";
            logMessageReceived = null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Application.Log(message + ""); }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
    }

    public enum ScreenOrientation { Landscape }

    public static class Screen
    {
        public static int width { get { return 1600; } }
        public static int height { get { return 960; } }
        public static bool fullScreen { get; set; }
        public static ScreenOrientation orientation { get; set; }
    }

    public enum TextAnchor { UpperLeft, UpperRight }

    public class GUIStyle
    {
        public TextAnchor alignment;
    }

    /// <summary>Draws nothing: each call is kept in Engine.drawn, its rect in GUI units within the group.</summary>
    public static class GUI
    {
        public static Matrix4x4 matrix;
        public static Color color;
        static readonly Stack<Vector2> groups = new Stack<Vector2>();

        static Rect Place(Rect r)
        {
            foreach (Vector2 g in groups) { r.x += g.x; r.y += g.y; }
            return r;
        }

        static void Draw(string call, Rect position, string text)
        {
            Engine.drawn.Add(new Engine.Drawn(call, Place(position), text, color));
        }

        public static void Label(Rect position, string text) { Draw("Label", position, text); }
        public static void Label(Rect position, string text, GUIStyle style) { Draw("Label", position, text); }
        public static void DrawTexture(Rect position, Texture2D image) { Draw("DrawTexture", position, null); }

        /// <summary>True when this frame's click, through GUI.matrix, falls in the rect.</summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Draw("Button", position, text);
            if (Engine.click == null) return false;
            Vector2 p = Engine.click.Value;
            p = new Vector2((p.x - matrix.translation.x) / matrix.scale.x, (p.y - matrix.translation.y) / matrix.scale.y);
            if (!Place(position).Contains(p)) return false;
            Engine.click = null;
            return true;
        }

        public static void BeginGroup(Rect position)
        {
            Draw("Group", position, null);
            groups.Push(new Vector2(position.x, position.y));
        }

        public static void EndGroup() { groups.Pop(); }
    }
}
