// Stand-in for Unity's GameObject (UnityEngine): an entity in the scene holding a Transform and components, with activation, tags, layers, lookups and messages.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        internal string m_Tag = "Untagged";
        internal int m_Layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type type in components) AddComponent(type);
        }

        // inScene false: not in the scene; a bare GameObject with no Transform (Instantiate fills it) unless withTransform
        // (a prefab asset, which never wakes or updates).
        internal GameObject(string name, bool inScene, bool withTransform = false)
        {
            m_Name = name;
            if (!inScene && !withTransform) return;
            m_Transform = (Transform)Activator.CreateInstance(typeof(Transform), true);
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (inScene) StandIn.Attach(m_Transform, null, false);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        public bool isStatic { get; set; }

        /// <summary>
        /// Any string is stored as the tag in this stub; Unity throws a UnityException when the tag
        /// is not defined in the Tag Manager.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value; } }

        public int layer
        {
            get { return m_Layer; }
            set
            {
                if (value < 0 || value > 31) Debug.LogError("A game object can only be in one layer. The layer needs to be in the range [0...31]");
                else m_Layer = value;
            }
        }

        /// <summary>
        /// Only two scenes are told apart here: objects whose root was marked DontDestroyOnLoad,
        /// and all others, which report the active scene; Unity returns the scene each object
        /// really belongs to, which can differ when several scenes are loaded.
        /// </summary>
        public Scene scene { get { return new Scene(m_Transform.root.m_GameObject.m_DontDestroyOnLoad ? Scene.DontDestroyOnLoadHandle : Scene.ActiveHandle); } }

        public bool CompareTag(string tag) { return m_Tag == tag; }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            StandIn.Refresh(this);
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type");
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(componentType) && componentType.IsInstanceOfType(m_Transform))
            {
                Debug.LogError("Can't add component '" + componentType.Name + "' to " + m_Name + " because such a component is already added to the game object!");
                return null;
            }
            RequireComponent.AddRequired(this, componentType);
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            if (c is Transform t) StandIn.ReplaceTransform(m_Transform, t);
            else m_Components.Add(c);
            StandIn.UpdateState(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        // By class name (short or full).
        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> results = new List<Component>();
            GetComponents(type, results);
            return results.ToArray();
        }

        public void GetComponents(Type type, List<Component> results)
        {
            results.Clear();
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) results.Add(c);
        }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            foreach (GameObject go in StandIn.Descendants(this, includeInactive))
            {
                Component c = go.GetComponent(type);
                if ((object)c != null) return c;
            }
            return null;
        }

        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }

        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> results = new List<Component>();
            foreach (GameObject go in StandIn.Descendants(this, includeInactive))
                foreach (Component c in go.m_Components)
                    if (type.IsInstanceOfType(c)) results.Add(c);
            return results.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public Component GetComponentInParent(Type type)
        {
            foreach (GameObject go in StandIn.Ancestors(this, false))
            {
                Component c = go.GetComponent(type);
                if ((object)c != null) return c;
            }
            return null;
        }

        public Component[] GetComponentsInParent(Type type) { return GetComponentsInParent(type, false); }

        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            List<Component> results = new List<Component>();
            foreach (GameObject go in StandIn.Ancestors(this, includeInactive))
                foreach (Component c in go.m_Components)
                    if (type.IsInstanceOfType(c)) results.Add(c);
            return results.ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        // Calls the method on every MonoBehaviour of this GameObject, if it is active.
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            Deliver(new[] { this }, methodName, value, options);
        }

        public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }

        // Calls the method on every MonoBehaviour of this GameObject and of its ancestors, the active ones.
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            Deliver(StandIn.Ancestors(this, false), methodName, value, options);
        }

        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        // Calls the method on every MonoBehaviour of this GameObject and of its descendants, the active ones.
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            Deliver(StandIn.Descendants(this, false), methodName, parameter, options);
        }

        static void Deliver(IEnumerable<GameObject> targets, string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject go in new List<GameObject>(targets))
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components.ToArray())
                    if (c is MonoBehaviour && !c.m_Destroyed && StandIn.Send(c, methodName, value)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // A MeshFilter holding a mesh named after the primitive, whose corner points span its shape (Plane 10x10 flat, Quad
        // 1x1 upright, Capsule and Cylinder 1x2x1, the others 1x1x1), a MeshRenderer, and for a Cube a BoxCollider of size 1.
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            Vector3 size = type == PrimitiveType.Plane ? new Vector3(10f, 0f, 10f) : type == PrimitiveType.Quad ? new Vector3(1f, 1f, 0f)
                : type == PrimitiveType.Capsule || type == PrimitiveType.Cylinder ? new Vector3(1f, 2f, 1f) : Vector3.one;
            Mesh mesh = new Mesh { name = type.ToString(), vertices = Renderer.Corners(new Bounds(Vector3.zero, size)) };
            mesh.RecalculateBounds();
            go.AddComponent<MeshFilter>().sharedMesh = mesh;
            go.AddComponent<MeshRenderer>();
            // Only a Cube gets a collider in this stub; Unity gives every primitive one (a
            // SphereCollider, CapsuleCollider or MeshCollider for the others), and its meshes also
            // hold triangles, normals and UVs.
            if (type == PrimitiveType.Cube) go.AddComponent<BoxCollider>();
            return go;
        }

        // An active GameObject by name, or by path "a/b" ("/a/b": a is a root).
        public static GameObject Find(string name)
        {
            int slash = name.IndexOf('/');
            bool rooted = slash == 0;
            string path = rooted ? name.Substring(1) : name;
            slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? "" : path.Substring(slash + 1);
            foreach (GameObject go in StandIn.AllGameObjects())
            {
                if (go.m_Name != first || !go.activeInHierarchy || (rooted && (object)go.m_Transform.m_Parent != null)) continue;
                Transform t = rest.Length == 0 ? go.m_Transform : go.m_Transform.Find(rest);
                if ((object)t != null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] found = FindGameObjectsWithTag(tag);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// A tag that is not defined just finds nothing here, and so does FindGameObjectWithTag,
        /// unlike Unity, which throws a UnityException for it.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject go in StandIn.AllGameObjects())
                if (go.m_Tag == tag && go.activeInHierarchy) found.Add(go);
            return found.ToArray();
        }
    }
}
