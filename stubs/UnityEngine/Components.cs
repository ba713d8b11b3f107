// Stand-in for the Unity engine's built-in components and assets that the scripts use (Animator,
// Rigidbody2D, Collider2D, BoxCollider2D, Collision2D, Renderer, Material, AudioSource, Sprite).
// Not the engine: there is no physics, rendering or sound; each keeps what the scripts set so that
// it can be read back (a texture offset is only taken).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        Dictionary<string, bool> flags = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { flags[name] = value; }
        public bool GetBool(string name) { return flags.TryGetValue(name, out bool v) && v; }

        internal override void AfterClone() { flags = new Dictionary<string, bool>(flags); }
    }

    public class Rigidbody2D : Component
    {
        /// <summary>The sum of the forces added (there is no physics to spend them).</summary>
        public Vector2 velocity;

        public void AddForce(Vector2 force) { velocity = velocity + force; }
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D { }

    public class Collision2D
    {
        public Collision2D(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; private set; }
    }

    public class Material : Object
    {
        public void SetTextureOffset(string name, Vector2 value) { }
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
    }

    public class Sprite : Object { }
}
