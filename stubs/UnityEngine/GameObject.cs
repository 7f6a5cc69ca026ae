// Plain stand-in for the Unity engine's GameObject and Transform: the scene list, the hierarchy,
// components, and the blank placeholders that Resources.Load hands out for prefabs the project
// doesn't ship.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> ms_Scene = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();
        bool m_Active = true;
        bool m_Awake;
        /// <summary>A blank placeholder (or a copy or child of one): a component it lacks is added blank when asked for.</summary>
        internal bool m_Placeholder;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            AttachComponent(new Transform());
            m_Awake = inScene;
            if (inScene) ms_Scene.Add(this);
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_Active; } }
        public bool activeInHierarchy { get { return m_Active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public int layer { get; set; }
        public string tag { get; set; }

        public void SetActive(bool value)
        {
            if (m_Active == value) return;
            bool was = activeInHierarchy;
            m_Active = value;
            // OnEnable or OnDisable goes to every enabled component in the whole tree, children
            // that are themselves inactive included, unlike Unity, which reaches only objects
            // whose active state in the hierarchy changed.
            if (m_Awake && was != activeInHierarchy) Broadcast(value ? "OnEnable" : "OnDisable");
        }

        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                string[] parts = name.Trim('/').Split('/');
                GameObject root = Find(parts[0]);
                Transform t = root == null ? null : root.transform.Find(string.Join("/", parts.Skip(1)));
                return parts.Length == 1 ? root : t == null ? null : t.gameObject;
            }
            return ms_Scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            AttachComponent(c);
            if (m_Awake) Wake(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            Component found = m_Components.FirstOrDefault(c => type.IsInstanceOfType(c));
            // On a placeholder a missing concrete component is added blank, unlike Unity, where
            // GetComponent returns null.
            if (found == null && m_Placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                found = AddBlank(type);
            return found;
        }
        public Component GetComponent(string type) { return m_Components.FirstOrDefault(c => c.GetType().Name == type); }
        /// <summary>
        /// Inactive children are searched too in this stub, unlike Unity's default, which skips
        /// inactive objects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            foreach (GameObject go in Tree())
            {
                Component c = go.m_Components.FirstOrDefault(x => x is T);
                if (c != null) return (T)(object)c;
            }
            return m_Placeholder ? GetComponent<T>() : default(T);
        }
        /// <summary>
        /// Components on inactive objects are included here, unlike Unity's default, which leaves
        /// them out.
        /// </summary>
        public T[] GetComponentsInChildren<T>() { return Tree().SelectMany(g => g.m_Components.OfType<T>()).ToArray(); }
        public T[] GetComponents<T>() { return m_Components.OfType<T>().ToArray(); }

        public void SendMessage(string method) { Broadcast(method, false); }
        /// <summary>Calls the method of that name that takes the value (OnPress(true), OnDrag(delta)) on every enabled component.</summary>
        public void SendMessage(string method, object value)
        {
            foreach (Component c in m_Components.ToArray())
                if (!(c is Behaviour b) || b.enabled) c.Message(method, value);
        }

        internal IEnumerable<GameObject> Tree()
        {
            yield return this;
            foreach (Transform child in transform.m_Children.ToArray())
                foreach (GameObject go in child.gameObject.Tree()) yield return go;
        }

        internal void AttachComponent(Component c)
        {
            c.gameObject = this;
            m_Components.Add(c);
        }

        // A component of a placeholder is blank: its public engine-typed fields get placeholders of
        // their own, and it is woken like any other.
        Component AddBlank(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            AttachComponent(c);
            foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.GetValue(c) != null) continue;
                if (f.FieldType == typeof(GameObject)) f.SetValue(c, Placeholder(f.Name, this));
                else if (typeof(Component).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract)
                    f.SetValue(c, Placeholder(f.Name, this).GetComponent(f.FieldType));
                else if (f.FieldType.IsArray || f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    // An array or list of components (a screen's rows, a row's widgets): Rows blank ones,
                    // named field0, field1, ...; of anything else: empty. As in a prefab, a row's texts and
                    // pictures (NGUI's UIWidgets) each sit in a group of the same name, its buttons and rows in it.
                    Type e = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.GetGenericArguments()[0];
                    Array items = Array.CreateInstance(e, typeof(Component).IsAssignableFrom(e) && !e.IsAbstract ? Rows : 0);
                    bool drawn = e.BaseType != null && e.BaseType.Name == "UIWidget";
                    for (int i = 0; i < items.Length; i++)
                        items.SetValue(Placeholder(f.Name + i, drawn ? Placeholder(f.Name + i, this) : this).GetComponent(e), i);
                    f.SetValue(c, f.FieldType.IsArray ? items : Activator.CreateInstance(f.FieldType, items));
                }
                else if (typeof(Object).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract
                    && f.FieldType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                {
                    // A blank asset (material, texture) named after the field.
                    Object asset = (Object)Activator.CreateInstance(f.FieldType, true);
                    asset.name = f.Name;
                    f.SetValue(c, asset);
                }
            }
            if (m_Awake) Wake(c);
            return c;
        }

        /// <summary>How many blank ones a blank array or list of components holds: enough for the most the
        /// program indexes (the Maya screen's five body parts of six holes).</summary>
        internal const int Rows = 30;

        internal static GameObject Placeholder(string name, GameObject parent)
        {
            GameObject go = new GameObject(name, parent != null && parent.m_Awake) { m_Placeholder = true };
            if (parent != null) go.transform.parent = parent.transform;
            return go;
        }

        void Wake(Component c)
        {
            // Awake is sent at once even when the object is inactive, unlike Unity, which delays
            // it until the object first becomes active.
            c.Message("Awake");
            if (activeInHierarchy && (!(c is Behaviour b) || b.enabled)) c.Message("OnEnable");
        }

        // Puts a copy made by Instantiate into the scene and wakes its components.
        internal void Awaken()
        {
            foreach (GameObject go in Tree())
            {
                if (go.m_Awake) continue;
                go.m_Awake = true;
                ms_Scene.Add(go);
                foreach (Component c in go.m_Components.ToArray()) go.Wake(c);
            }
        }

        internal GameObject Clone(Transform parent)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = Clone(parent, copies);
            // As Unity does, the copies' references to objects of the copied tree point at their copies.
            foreach (Object o in copies.Values)
                if (o is Component c && !(c is Transform)) Remap(c, copies);
            return copy;
        }

        GameObject Clone(Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(name, false) { m_Active = m_Active, m_Placeholder = m_Placeholder, layer = layer, tag = tag };
            copies[this] = copy;
            copy.m_Components.Clear();
            foreach (Component c in m_Components)
            {
                Component cc = (Component)Clone(c);
                if (cc is Transform t) { t.m_Children = new List<Transform>(); t.m_Parent = null; }
                if (cc is MonoBehaviour mb) { mb.m_Started = false; mb.m_Routines.Clear(); mb.CancelInvoke(); }
                copy.AttachComponent(cc);
                copies[c] = cc;
            }
            copy.transform.parent = parent;
            foreach (Transform child in transform.m_Children) child.gameObject.Clone(copy.transform, copies);
            return copy;
        }

        static readonly MethodInfo ms_Memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        // A component's copy gets lists and arrays of its own and no delegates (Unity copies none).
        static object Clone(object o)
        {
            object copy = ms_Memberwise.Invoke(o, null);
            foreach (FieldInfo f in Fields(o.GetType()))
            {
                object v = f.GetValue(o);
                if (v is Delegate) f.SetValue(copy, null);
                else if (v is Array a) f.SetValue(copy, a.Clone());
                else if (v != null && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                    f.SetValue(copy, Activator.CreateInstance(f.FieldType, v));
            }
            return copy;
        }

        static void Remap(Component c, Dictionary<Object, Object> copies)
        {
            foreach (FieldInfo f in Fields(c.GetType()))
            {
                object v = f.GetValue(c);
                if (v is Object o && copies.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
                else if (v is System.Collections.IList list && (v is Array || f.FieldType.IsGenericType))
                    for (int i = 0; i < list.Count; i++)
                        if (list[i] is Object e && copies.TryGetValue(e, out mapped)) list[i] = mapped;
            }
        }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        internal void Broadcast(string method, bool children = true)
        {
            foreach (GameObject go in children ? Tree().ToList() : new List<GameObject> { this })
                foreach (Component c in go.m_Components.ToArray())
                    if (!(c is Behaviour b) || b.enabled || method == "OnDisable") c.Message(method);
        }

        internal void RemoveComponent(Component c)
        {
            if (c.m_Destroyed) return;
            c.Message("OnDestroy");
            c.m_Destroyed = true;
            m_Components.Remove(c);
        }

        internal void DestroyTree()
        {
            foreach (GameObject go in Tree().Reverse().ToList())
            {
                if (go.m_Destroyed) continue;
                foreach (Component c in go.m_Components.ToArray())
                {
                    if (c is Transform) continue;
                    go.RemoveComponent(c);
                }
                go.m_Destroyed = true;
                // As in Unity, the transform of a destroyed object compares equal to null.
                go.transform.m_Destroyed = true;
                ms_Scene.Remove(go);
            }
            transform.parent = null;
        }
    }

    public class Transform : Component, System.Collections.IEnumerable
    {
        internal Transform m_Parent;
        internal List<Transform> m_Children = new List<Transform>();

        /// <summary>
        /// position and localPosition, like rotation, eulerAngles and their local forms, are
        /// independent stored values here, unlike Unity, where they are derived from each other and
        /// the parent's transform.
        /// </summary>
        public Vector3 position { get; set; }
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 eulerAngles { get; set; }
        public Vector3 localEulerAngles { get; set; }
        public Quaternion rotation { get; set; }
        public Quaternion localRotation { get; set; }

        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                // Reparenting only moves the transform between child lists and leaves
                // localPosition unchanged, whereas Unity's parent setter keeps the world position
                // and recomputes localPosition.
                if (m_Parent != null) m_Parent.m_Children.Remove(this);
                m_Parent = value;
                if (value != null) value.m_Children.Add(this);
            }
        }
        public void SetParent(Transform p) { parent = p; }
        public int childCount { get { return m_Children.Count; } }
        public Transform GetChild(int index) { return m_Children[index]; }
        public Transform root { get { return m_Parent == null ? this : m_Parent.root; } }

        /// <summary>Finds a descendant by a name or a path of names ("a/b"); a placeholder grows the child it is asked for.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = t.m_Children.FirstOrDefault(c => c.name == part);
                // A placeholder grows a missing child of the asked name, unlike Unity, where Find
                // returns null.
                if (next == null && t.gameObject.m_Placeholder) next = GameObject.Placeholder(part, t.gameObject).transform;
                if (next == null) return null;
                t = next;
            }
            return t;
        }
        public Transform FindChild(string path) { return Find(path); }
        public bool IsChildOf(Transform p) { return this == p || (m_Parent != null && m_Parent.IsChildOf(p)); }

        public System.Collections.IEnumerator GetEnumerator() { return m_Children.ToList().GetEnumerator(); }
    }
}
