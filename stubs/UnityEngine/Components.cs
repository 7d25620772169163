// Stand-in for the engine's camera, renderers, animation and 2D physics components: they hold the
// values the scripts set and read. Nothing is drawn, animated or simulated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor;

        public static Camera main { get { return StandIn.FirstActive<Camera>(); } }
    }

    public class Canvas : Behaviour { }

    public class AnimationState
    {
        public string name;
        public float speed = 1f;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        /// <summary>The clip that Play started last (the stand-in plays nothing).</summary>
        public string playing;

        /// <summary>
        /// An unknown name makes and keeps a new state here; Unity returns null for a clip the
        /// Animation does not have.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState { name = name };
                return s;
            }
        }

        /// <summary>
        /// Always true here; Unity returns false when no clip with that name can be played.
        /// </summary>
        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }
    }

    public class Material
    {
        public Color color = Color.white;

        public Material() { }
        public Material(Material source) { color = source.color; }
    }

    public class Sprite : Object
    {
        public Bounds bounds { get; }

        public Sprite(string name, float width, float height)
        {
            this.name = name;
            bounds = new Bounds(Vector3.zero, new Vector3(width, height, 0f));
        }
    }

    public class Renderer : Component
    {
        Material ownMaterial;

        public bool enabled = true;

        public Material material
        {
            get { return ownMaterial ?? (ownMaterial = new Material()); }
            set { ownMaterial = value; }
        }

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;

        // The sprite's size times the absolute world scale; zero without a sprite.
        public override Bounds bounds
        {
            // Rotation is ignored, and the box is centred on the transform; in Unity a rotated
            // sprite's world box grows and follows the sprite's pivot.
            get
            {
                if (sprite == null) return new Bounds(transform.position, Vector3.zero);
                Vector3 s = transform.lossyScale;
                Vector3 size = sprite.bounds.size;
                return new Bounds(transform.position, new Vector3(size.x * Math.Abs(s.x), size.y * Math.Abs(s.y), size.z * Math.Abs(s.z)));
            }
        }
    }

    public class TrailRenderer : Renderer
    {
        public Gradient colorGradient = new Gradient();
    }

    public struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time) { color = col; this.time = time; }
    }

    public struct GradientAlphaKey
    {
        public float alpha;
        public float time;

        public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
    }

    public class Gradient
    {
        public GradientColorKey[] colorKeys = new GradientColorKey[0];
        public GradientAlphaKey[] alphaKeys = new GradientAlphaKey[0];

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            this.colorKeys = colorKeys;
            this.alphaKeys = alphaKeys;
        }
    }

    /// <summary>Velocity is a plain value: no physics moves the body. Position is the transform's.</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;

        public Vector2 position
        {
            get { return transform.position; }
            set { transform.position = new Vector3(value.x, value.y, transform.position.z); }
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public struct ContactPoint2D
    {
        public Vector2 point;
    }

    public class Collision2D
    {
        public Collider2D collider { get; }
        public ContactPoint2D[] contacts { get; }

        public Collision2D(Collider2D collider, Vector2 point)
        {
            this.collider = collider;
            contacts = new[] { new ContactPoint2D { point = point } };
        }
    }

    public class PointEffector2D : Behaviour
    {
        public float forceMagnitude;
    }
}
