// Stand-in for the Unity engine: sprites, sound, the camera and the plain 2D and 3D physics
// (box colliders, ray casts) that the scripts use. Nothing is drawn or played.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object
    {
        public Sprite() { }
        public Sprite(string name) { this.name = name; }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class CanvasRenderer : Component
    {
        public float alpha = 1;
        public void SetAlpha(float value) { alpha = value; }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public void Play() { }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;
        public int pixelWidth = 1080, pixelHeight = 1920;
        public float aspect { get { return (float)pixelWidth / pixelHeight; } }

        public static Camera main
        {
            get
            {
                return Engine.SceneObjects().Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
                    .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
            }
        }

        /// <summary>Orthographic: the ray starts at the screen point's place in the world and looks ahead.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            var p = transform.position;
            var x = p.x + (position.x / pixelWidth - 0.5f) * 2 * orthographicSize * aspect;
            var y = p.y + (position.y / pixelHeight - 0.5f) * 2 * orthographicSize;
            return new Ray(new Vector3(x, y, p.z), new Vector3(0, 0, 1));
        }
    }

    static class Boxes
    {
        /// <summary>Distance along the ray to the box, 0 when the origin is inside, or -1 for a miss.</summary>
        public static float Hit(float[] origin, float[] direction, float[] centre, float[] size)
        {
            float near = 0, far = float.MaxValue;
            for (int i = 0; i < origin.Length; i++)
            {
                float low = centre[i] - Math.Abs(size[i]) / 2, high = centre[i] + Math.Abs(size[i]) / 2;
                if (Math.Abs(direction[i]) < 1e-9f)
                {
                    if (origin[i] < low || origin[i] > high) return -1;
                    continue;
                }
                float a = (low - origin[i]) / direction[i], b = (high - origin[i]) / direction[i];
                near = Math.Max(near, Math.Min(a, b));
                far = Math.Min(far, Math.Max(a, b));
                if (near > far) return -1;
            }
            return near;
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);

        internal Vector2 worldSize
        {
            get { var s = transform.lossyScale; return new Vector2(size.x * s.x, size.y * s.y); }
        }

        internal bool Overlaps(Collider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            Vector2 sa = worldSize, sb = other.worldSize;
            return Math.Abs(a.x - b.x) < (Math.Abs(sa.x) + Math.Abs(sb.x)) / 2 - 1e-4f
                && Math.Abs(a.y - b.y) < (Math.Abs(sa.y) + Math.Abs(sb.y)) / 2 - 1e-4f;
        }
    }

    public class BoxCollider2D : Collider2D { }

    public class Rigidbody2D : Component { }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public float distance { get; internal set; }
    }

    public static class Physics2D
    {
        /// <summary>The nearest enabled box collider that the ray meets within distance, off the Ignore Raycast layer.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            direction.Normalize();
            var best = new RaycastHit2D();
            foreach (var c in Engine.SceneObjects().Where(g => g.activeInHierarchy && g.layer != 2)
                         .SelectMany(g => g.components.OfType<BoxCollider2D>()).Where(c => !c.destroyed && c.enabled))
            {
                var p = c.transform.position;
                var d = Boxes.Hit(new[] { origin.x, origin.y }, new[] { direction.x, direction.y },
                    new[] { p.x, p.y }, new[] { c.worldSize.x, c.worldSize.y });
                if (d >= 0 && d <= distance && (best.collider == null || d < best.distance))
                    best = new RaycastHit2D { collider = c, distance = d };
            }
            return best;
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public class Collider : Behaviour { }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            float best = float.MaxValue;
            foreach (var c in Engine.SceneObjects().Where(g => g.activeInHierarchy && g.layer != 2)
                         .SelectMany(g => g.components.OfType<BoxCollider>()).Where(c => !c.destroyed && c.enabled))
            {
                Vector3 p = c.transform.position, s = Vector3.Scale(c.size, c.transform.lossyScale);
                var d = Boxes.Hit(new[] { ray.origin.x, ray.origin.y, ray.origin.z }, new[] { ray.direction.x, ray.direction.y, ray.direction.z },
                    new[] { p.x, p.y, p.z }, new[] { s.x, s.y, s.z });
                if (d >= 0 && d < best)
                {
                    best = d;
                    hit = new RaycastHit { collider = c };
                }
            }
            return hit.collider != null;
        }
    }
}
