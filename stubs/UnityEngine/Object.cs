// Stand-in for UnityEngine.Object, GameObject, Component, Transform, Behaviour and MonoBehaviour: a plain object
// hierarchy that makes what the code asks for (no scene file exists), with Instantiate cloning whole hierarchies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;
        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object other) { return other is Object o ? this == o : other is null && this == null; }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)original;
            var map = new Dictionary<object, object>();
            GameObject copy = source.CloneTree(map);
            copy.name = source.name + "(Clone)";
            // Only the position is applied; the rotation argument is ignored, where Unity also
            // sets the copy's rotation.
            copy.transform.position = position;
            // Copies every instance field, private and unserialized ones included, where Unity's
            // Instantiate copies only serialized fields; references into the cloned tree point to
            // the copies.
            foreach (var pair in map) if (pair.Value is Component comp && !(comp is Transform)) comp.CopyFieldsFrom((Component)pair.Key, map);
            return original is Component ? (Object)map[original] : copy;
        }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }

        public static Object FindObjectOfType(Type type)
        {
            return Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.roots.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// Only flips the flag, where Unity also calls OnEnable or OnDisable on the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c)) return c;
            // When nothing matches, a concrete component type is added and returned, where Unity
            // gives null.
            return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract ? AddComponent(type) : null;
        }
        /// <summary>For the host: the object's components.</summary>
        public Component[] GetComponents() { return components.ToArray(); }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b) Engine.behaviours.Add(b);
            return c;
        }

        public static GameObject Find(string name)
        {
            // An unmatched name creates a new root object, where Unity's GameObject.Find gives
            // null.
            return Engine.AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy) ?? new GameObject(name);
        }

        internal GameObject CloneTree(Dictionary<object, object> map)
        {
            var copy = new GameObject(name);
            copy.active = active;
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            foreach (var c in components.Where(c => !(c is Transform)))
                map[c] = copy.AddComponent(c.GetType());
            foreach (var child in transform.children.ToList())
                child.gameObject.CloneTree(map).transform.parent = copy.transform;
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        internal void CopyFieldsFrom(Component source, Dictionary<object, object> map)
        {
            for (Type t = GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(source);
                    f.SetValue(this, v != null && map.TryGetValue(v, out object mapped) ? mapped : v);
                }
            if (this is MonoBehaviour b) b.started = false;
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        /// <summary>Set by the host where the scene holds all of this object's children: FindChild then gives null for
        /// any other, as Unity does everywhere.</summary>
        public bool allChildrenHeld;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this); else Engine.roots.Remove(gameObject);
                parentTransform = value;
                if (value != null) value.children.Add(this); else Engine.roots.Add(gameObject);
            }
        }
        public Vector3 position
        {
            // Sums the parents' positions with the local one, leaving out the parent scale and
            // rotation that Unity applies.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Transform FindChild(string name)
        {
            // As in Unity, a name with '/' is a path down the hierarchy.
            int slash = name.IndexOf('/');
            if (slash >= 0) return FindChild(name.Substring(0, slash)).FindChild(name.Substring(slash + 1));
            return children.FirstOrDefault(c => c.name == name && !c.destroyed) ?? (allChildrenHeld ? null : Engine.NewChild(name, this));
        }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
    }
}
