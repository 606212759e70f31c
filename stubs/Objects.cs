// Stand-in for the Unity engine (UnityEngine): objects, game objects, components,
// behaviours with their Awake/Start/Update messages, coroutines and a flat Transform.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string _name = "";
        internal bool destroyed;

        public virtual string name { get { return _name; } set { _name = value; } }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        /// <summary>
        /// Destruction takes effect at once here: the flag is set and the object leaves the scene
        /// within the call, whereas Unity delays Destroy until after the current frame's Update
        /// loop.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (ReferenceEquals(o, null) || o.destroyed) return;
            GameObject go = o as GameObject;
            if (go != null)
            {
                go.destroyed = true;
                foreach (Component c in go.components.ToArray())
                    c.destroyed = true;
                GameObject.scene.Remove(go);
                Engine.Forget(go);
                return;
            }
            Component comp = o as Component;
            if (comp != null)
            {
                comp.gameObject.components.Remove(comp);
                comp.destroyed = true;
                Engine.Forget(comp);
                return;
            }
            o.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object o)
        {
            // Scenes are never unloaded in this stand-in, so there is nothing to keep alive.
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            if (source == null)
                throw new NotSupportedException("This stand-in only instantiates GameObjects, not " + typeof(T).Name + ".");
            // Only the name, the placeholder flag, position, rotation and scale reach the clone;
            // Unity copies every component and child of the original, which this stub does not.
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.placeholder = source.placeholder;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            clone.transform.localScale = source.transform.localScale;
            return (T)(Object)clone;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public sealed class GameObject : Object
    {
        // Live scene objects, in creation order.
        internal static readonly List<GameObject> scene = new List<GameObject>();

        // Stands for a widget of the unwritten scene: its engine components come on demand.
        internal bool placeholder;
        internal readonly bool inScene;
        internal readonly List<Component> components = new List<Component>();
        private readonly Transform _transform;

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            _transform = new Transform();
            Attach(_transform);
            if (inScene) scene.Add(this);
        }

        public Transform transform { get { return _transform; } }

        public T GetComponent<T>()
        {
            if (typeof(T) == typeof(Transform)) return (T)(object)_transform;
            foreach (Component c in components)
                if (c is T found) return found;
            Type t = typeof(T);
            // A placeholder gains any missing concrete component type from this assembly on
            // request, and that component's Awake runs; Unity returns null for a component that is
            // not attached.
            if (placeholder && !destroyed && t.IsClass && !t.IsAbstract
                && typeof(Component).IsAssignableFrom(t)
                && t.Assembly == typeof(GameObject).Assembly)
                return (T)(object)AddComponent(t);
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            System.Collections.Generic.List<T> found = new System.Collections.Generic.List<T>();
            foreach (Component c in components)
                if (c is T match) found.Add(match);
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                if (inScene) Engine.behaviours.Add(mb);
                // Only Awake runs when a behaviour is added; Unity also calls OnEnable right after
                // Awake for an enabled behaviour on an active object.
                Messages.Call(mb, Messages.For(type).awake);
            }
            return c;
        }

        private void Attach(Component c)
        {
            c.owner = this;
            components.Add(c);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in scene)
                if (!go.destroyed && go.name == name) return go;
            // A name with no live match yields a new placeholder object that joins the scene, so a
            // second call finds it; Unity returns null here.
            GameObject stand = new GameObject(name);
            stand.placeholder = true;
            return stand;
        }

        public void SendMessage(string methodName)
        {
            Send(methodName, new object[0]);
        }

        public void SendMessage(string methodName, object value)
        {
            Send(methodName, new object[] { value });
        }

        private void Send(string methodName, object[] args)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.destroyed) continue;
                MethodInfo m = Messages.Find(mb.GetType(), methodName, args);
                if (m == null) continue;
                received = true;
                Messages.Call(mb, m, args);
            }
            // With no receiver this stub throws; Unity's default RequireReceiver option only logs
            // an error and carries on.
            if (!received)
                throw new MissingMethodException("SendMessage " + methodName + " has no receiver on '" + name + "'.");
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException("routine");
            Engine.Step(new Engine.Routine { owner = this, body = routine });
            return new Coroutine();
        }
    }

    public sealed class Coroutine
    {
        internal Coroutine() { }
    }

    public sealed class WaitForEndOfFrame
    {
        public WaitForEndOfFrame() { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    // Finds the Unity messages (any access, declared on the script or its script base classes).
    internal static class Messages
    {
        internal sealed class Set { internal MethodInfo awake, start, update; }

        private static readonly Dictionary<Type, Set> perType = new Dictionary<Type, Set>();
        private static readonly Dictionary<string, MethodInfo> sent = new Dictionary<string, MethodInfo>();
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Set For(Type type)
        {
            Set s;
            if (!perType.TryGetValue(type, out s))
            {
                s = new Set { awake = Lookup(type, "Awake"), start = Lookup(type, "Start"), update = Lookup(type, "Update") };
                perType[type] = s;
            }
            return s;
        }

        private static MethodInfo Lookup(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, Any, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        internal static MethodInfo Find(Type type, string name, object[] args)
        {
            string key = type.AssemblyQualifiedName + "|" + name + "|" + args.Length;
            MethodInfo found;
            if (!sent.TryGetValue(key, out found))
            {
                for (Type t = type; t != null && found == null && t != typeof(object); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(Any))
                        if (m.Name == name && m.GetParameters().Length == args.Length) { found = m; break; }
                sent[key] = found;
            }
            if (found != null && args.Length == 1)
            {
                Type p = found.GetParameters()[0].ParameterType;
                bool fits = args[0] == null ? !p.IsValueType || Nullable.GetUnderlyingType(p) != null : p.IsInstanceOfType(args[0]);
                if (!fits) throw new ArgumentException("SendMessage " + name + ": argument does not fit parameter type " + p.Name + ".");
            }
            return found;
        }

        internal static object Call(MonoBehaviour target, MethodInfo m, object[] args = null)
        {
            if (m == null) return null;
            return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args ?? new object[0], null);
        }
    }

    // Flat transform: no parent hierarchy, so local and world values coincide.
    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        internal Transform() { }

        public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            if (dir.magnitude < 1e-6f) return;
            rotation = Quaternion.FromAxes(dir, Vector3.up);
        }
    }

    // A UI object's rectangle; here a component of its own that holds only its size.
    public class RectTransform : Component
    {
        public Vector2 sizeDelta { get; set; }
    }
}
