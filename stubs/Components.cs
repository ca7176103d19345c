// Stand-in for the engine's built-in components and assets (SpriteRenderer, Animator, Rigidbody2D,
// Collider2D, SpringJoint2D, AudioSource, UI.Text, Sprite, Texture2D, GUISkin). They render, play
// and collide with nothing: they hold the state that the game's scripts set and read. The
// Rigidbody2D step is in Engine.Step.
namespace UnityEngine
{
    public class Sprite : Object { }

    public class Texture2D : Object
    {
        public static Texture2D whiteTexture { get; } = new Texture2D();
    }

    public class GUISkin : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
        public int sortingOrder;
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public bool IsName(string name) { return state == name; }
    }

    /// <summary>No clips: the state is the one last played, which whoever plays the engine sets.</summary>
    public class Animator : Behaviour
    {
        string state = "";
        public void Play(string stateName) { state = stateName; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { state = state }; }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1;
        public bool fixedAngle;
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public class SpringJoint2D : Behaviour { }

    public class AudioSource : Behaviour
    {
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }
}
