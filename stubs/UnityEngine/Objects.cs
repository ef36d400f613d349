// Stand-in for Unity's engine (not Unity's code): objects, components, behaviours and transforms,
// doing for the game's scripts what Unity does for them. The player loop lives in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
#pragma warning disable CS0660, CS0661
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }

        /// <summary>Removes a GameObject from the world at once, or marks any other object destroyed; null does nothing.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject g) g.Destroy();
            else if (obj is not null) obj.destroyed = true;
        }

        /// <summary>As in Unity, a destroyed object compares equal to null.</summary>
        public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);

        public static bool operator !=(Object a, Object b) => !(a == b);

        /// <summary>Keeps the object's whole hierarchy through scene loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((target as GameObject)?.transform ?? (target as Component)?.transform).root.gameObject.kept = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<RectTransform>();
        }

        public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>The first component of type T or of a subclass of it.</summary>
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        /// <summary>Adds a component; a behaviour on an active object gets Awake at once.</summary>
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b && activeInHierarchy) b.Awaken();
            return c;
        }

        /// <summary>The first active object with that name, or null.</summary>
        public static GameObject Find(string name) => all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        /// <summary>Calls the named method, with the value if it takes one, on each behaviour here.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Call(methodName, value);
        }

        /// <summary>Calls OnDestroy on the behaviours that woke, then takes the object out of the world.</summary>
        internal void Destroy()
        {
            foreach (var b in components.OfType<MonoBehaviour>().Where(b => b.awoken)) b.Call("OnDestroy");
            destroyed = true;
            all.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;

        internal bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) => Debug.Log(message);

        /// <summary>Runs the routine to its first yield now; Engine resumes it on later frames.</summary>
        public void StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine);

        internal void Awaken()
        {
            awoken = true;
            Call("Awake");
        }

        /// <summary>Calls a message method of the script, public or not, if it has one.</summary>
        internal void Call(string method, params object[] args)
        {
            var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                m?.Invoke(this, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        public Transform parent => parentTransform;
        public Transform root => parentTransform == null ? this : parentTransform.root;

        /// <summary>World position: the parent's position plus the position in the parent.</summary>
        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        /// <summary>Moves the transform under another parent and keeps its world position.</summary>
        public void SetParent(Transform newParent)
        {
            var world = position;
            parentTransform = newParent;
            position = world;
        }
    }

    public class RectTransform : Transform
    {
        /// <summary>Position in the parent's space.</summary>
        public Vector2 anchoredPosition
        {
            get => localPosition;
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
    }
}
