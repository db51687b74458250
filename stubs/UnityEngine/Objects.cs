// Stand-in for the Unity engine: the object tree (Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour) with only the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // A destroyed object compares equal to null, as in Unity.
        static bool gone(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (gone(a) || gone(b)) return gone(a) && gone(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !gone(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Instantiate(original, position, rotation);
        }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }
    }

    public sealed class GameObject : Object
    {
        public Transform transform { get; private set; }
        internal readonly List<Component> components = new List<Component>();
        /// <summary>
        /// Any string is accepted as a tag here and nothing checks it, unlike Unity, which throws
        /// when a tag not defined in its tag manager is set.
        /// </summary>
        public string tag = "Untagged";
        public int layer;
        public bool activeSelf { get; private set; } = true;
        internal bool isPrefab;

        public GameObject(string name) : this(name, null) { }

        /// <summary>A child of parent, or a root of the running scene when parent is null.</summary>
        public GameObject(string name, GameObject parent)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            if (parent != null)
            {
                isPrefab = parent.isPrefab;
                transform.SetParent(parent.transform);
            }
            else Engine.roots.Add(this);
        }

        internal GameObject(string name, bool prefab)
        {
            this.name = name;
            isPrefab = prefab;
            transform = new Transform();
            Attach(transform);
        }

        public GameObject gameObject { get { return this; } }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            if (c is Transform t)
            {
                t.CopyFrom(transform);
                components.Remove(transform);
                transform.destroyed = true;
                transform = t;
            }
            Attach(c);
            if (!isPrefab && activeInHierarchy) Engine.Awake(c);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        }

        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default(T);
            var own = GetComponent(typeof(T));
            if (own != null) return (T)(object)own;
            foreach (Transform child in transform)
            {
                var found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value && !isPrefab) Engine.AwakeTree(this);
        }

        public void SendMessage(string methodName)
        {
            foreach (var c in components.ToList()) Engine.Call(c, methodName);
        }

        /// <summary>Finds an active object by name, or by a path of names from a root.</summary>
        public static GameObject Find(string name)
        {
            var parts = name.Trim('/').Split('/');
            if (parts.Length == 1)
                return Engine.SceneObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
            foreach (var root in Engine.roots.Where(r => !r.destroyed && r.name == parts[0]))
            {
                var t = root.transform.Find(string.Join("/", parts.Skip(1)));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // A tag that is not defined gives an empty array in this stub, unlike Unity, which
            // throws.
            return Engine.SceneObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        /// <summary>
        /// Read-only in this stub; Unity's Component.tag can also be set, which sets the tag of its
        /// object.
        /// </summary>
        public string tag { get { return gameObject.tag; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
    }

    public class Transform : Component, IEnumerable
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.identity;
        public Transform parent { get; private set; }
        readonly List<Transform> children = new List<Transform>();

        internal void SetParent(Transform newParent)
        {
            parent = newParent;
            newParent.children.Add(this);
        }

        internal void Detach()
        {
            if (parent != null) parent.children.Remove(this);
        }

        internal void CopyFrom(Transform old)
        {
            localPosition = old.localPosition;
            localScale = old.localScale;
            rotation = old.rotation;
            parent = old.parent;
            if (parent != null) parent.children[parent.children.IndexOf(old)] = this;
            foreach (var child in old.children)
            {
                child.parent = this;
                children.Add(child);
            }
        }

        public Vector3 lossyScale
        {
            get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); }
        }

        public Vector3 position
        {
            // Only parent positions and scales are composed and the parent's rotation is left out,
            // whereas Unity rotates localPosition by it, so a turned parent gives another world
            // position than in Unity.
            get { return parent == null ? localPosition : parent.position + Vector3.Scale(parent.lossyScale, localPosition); }
            set
            {
                if (parent == null) { localPosition = value; return; }
                Vector3 s = parent.lossyScale, d = value - parent.position;
                localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
            }
        }

        /// <summary>Finds a child, active or not, by a path of names below this one.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (var part in path.Split('/'))
            {
                t = t.children.FirstOrDefault(c => !c.destroyed && c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public Transform FindChild(string name) { return Find(name); }

        public IEnumerator GetEnumerator() { return children.Where(c => !c.destroyed).ToList().GetEnumerator(); }
    }

    public class RectTransform : Transform
    {
        public Rect rect;
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field in this stub: changing it calls no OnEnable or OnDisable, which Unity's
        /// enabled property does on an active object.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
    }
}
