// Stand-in for the engine's frame loop and inputs. The engine can't run here, so whoever plays its
// part (the example, the tests) builds what a scene would hold and calls Engine: step a frame,
// press a key, click a screen point, read what GUI drew, register a prefab. There are no scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>One GUI call of the last frame: its rect in GUI units, its text and GUI.color.</summary>
        public record Drawn(string call, Rect rect, string text, Color color);

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        internal static HashSet<KeyCode> keys = new HashSet<KeyCode>(), nextKeys = new HashSet<KeyCode>();
        internal static Vector2? click, nextClick;
        static bool inFrame, levelPending;

        public static readonly List<Drawn> drawn = new List<Drawn>();
        public static bool quit { get; internal set; }

        /// <summary>Empties the scene, the prefabs, PlayerPrefs and the inputs.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToList()) Kill(go);
            objects.Clear();
            doomed.Clear();
            prefabs.Clear();
            nextKeys.Clear();
            nextClick = null;
            drawn.Clear();
            quit = levelPending = inFrame = false;
            PlayerPrefs.DeleteAll();
            Application.Reset();
        }

        /// <summary>A prefab that Resources.Load(path) gives; it is an asset, not in the scene.</summary>
        public static GameObject Prefab(string path)
        {
            GameObject prefab = new GameObject(path.Substring(path.LastIndexOf('/') + 1)) { asset = true };
            prefabs[path] = prefab;
            return prefab;
        }

        /// <summary>The key is down in the next frame.</summary>
        public static void Press(KeyCode key) { nextKeys.Add(key); }

        /// <summary>A click at a screen point (top left is 0, 0) for the next frame's GUI.Button.</summary>
        public static void Click(float x, float y) { nextClick = new Vector2(x, y); }

        public static void Run(float seconds, float frame = 0.02f)
        {
            for (float t = 0; t < seconds - 1e-4f; t += frame) Step(frame);
        }

        /// <summary>
        /// One frame: Start for the scripts not started yet, Update, the Rigidbody2D step, OnGUI, then
        /// the frame's destroys and level load.
        /// </summary>
        public static void Step(float frame = 0.02f)
        {
            Time.deltaTime = frame;
            keys = nextKeys;
            nextKeys = new HashSet<KeyCode>();
            click = nextClick;
            nextClick = null;
            inFrame = true;
            List<MonoBehaviour> running = Running();
            foreach (MonoBehaviour b in running)
                if (!b.started && Runs(b)) { b.started = true; Call(b, "Start"); }
            foreach (MonoBehaviour b in running)
                if (b.started && Runs(b)) Call(b, "Update");
            foreach (Rigidbody2D body in objects.Where(g => g.live).Select(g => g.rigidbody2D).Where(r => r != null).ToList())
            {
                body.velocity = new Vector2(body.velocity.x, body.velocity.y - 9.81f * body.gravityScale * frame);
                body.transform.position += (Vector3)(body.velocity * frame);
            }
            drawn.Clear();
            foreach (MonoBehaviour b in Running())
            {
                GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
                GUI.color = Color.white;
                Call(b, "OnGUI");
            }
            EndFrame();
            keys.Clear();
        }

        static void EndFrame()
        {
            foreach (Object o in doomed.ToList())
            {
                if (o.destroyed) continue;
                if (o is GameObject go) Kill(go);
                else { o.destroyed = true; ((Component)o).gameObject.components.Remove((Component)o); }
            }
            doomed.Clear();
            if (levelPending) ClearScene();
            inFrame = false;
        }

        static List<MonoBehaviour> Running()
        {
            return objects.Where(g => g.live)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        static bool Runs(MonoBehaviour b)
        {
            return b.enabled && !b.destroyed && b.gameObject.live;
        }

        internal static void LoadLevel()
        {
            if (inFrame) levelPending = true;
            else ClearScene();
        }

        static void ClearScene()
        {
            levelPending = false;
            foreach (GameObject go in objects.Where(g => g.inScene && g.transform.parent == null && !g.kept).ToList()) Kill(go);
        }

        static void Kill(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToList()) Kill(child.gameObject);
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            go.transform.parent = null;
            objects.Remove(go);
        }

        internal static void Awake(Component component)
        {
            if (component.awoken || !(component is MonoBehaviour)) return;
            component.awoken = true;
            Call(component, "Awake");
        }

        /// <summary>Awake for every component of an active object and its active children.</summary>
        internal static void Awaken(GameObject go)
        {
            if (!go.live) return;
            foreach (Component c in go.components.ToList()) Awake(c);
            foreach (Transform child in go.transform.children.ToList()) Awaken(child.gameObject);
        }

        /// <summary>Calls a message's method on a component, if it has one.</summary>
        internal static void Call(Component component, string method, object value = null)
        {
            MethodInfo m = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try { m.Invoke(component, m.GetParameters().Length == 0 ? null : new[] { value }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>
        /// Clones an object with its children and components, fields and all; fields that point into
        /// the original's hierarchy point into the clone's. The clone is named "X(Clone)".
        /// </summary>
        internal static GameObject Clone(GameObject original)
        {
            Dictionary<object, object> map = new Dictionary<object, object>();
            GameObject clone = Copy(original, null, map);
            clone.name = original.name + "(Clone)";
            foreach (Component c in map.Values.OfType<Component>())
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.FieldType.IsValueType ? null : f.GetValue(c);
                        if (value != null && map.TryGetValue(value, out object mapped)) f.SetValue(c, mapped);
                    }
            Awaken(clone);
            return clone;
        }

        static GameObject Copy(GameObject original, Transform parent, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, activeSelf = original.activeSelf };
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            copy.transform.localScale = original.transform.localScale;
            copy.transform.parent = parent;
            foreach (Component c in original.components.Where(c => !(c is Transform))) map[c] = c.CopyTo(copy);
            foreach (Transform child in original.transform.children.ToList()) Copy(child.gameObject, copy.transform, map);
            return copy;
        }
    }
}
