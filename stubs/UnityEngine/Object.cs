// Stand-in for Unity's Object (UnityEngine): base of engine objects — names, instance ids, Unity's "fake null", Destroy and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_LastInstanceID;

        int m_InstanceID = --s_LastInstanceID;
        internal string m_Name = "";
        internal bool m_Destroyed;   // ended: compares equal to null from now on
        internal bool m_Destroying;  // its OnDisable/OnDestroy are running

        public string name
        {
            get { Component c = this as Component; return (object)c != null && (object)c.m_GameObject != null ? c.m_GameObject.m_Name : m_Name; }
            set { Component c = this as Component; if ((object)c != null && (object)c.m_GameObject != null) c.m_GameObject.m_Name = value; else m_Name = value; }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_InstanceID; }

        public override string ToString() { return m_Destroyed ? "null" : name + " (" + GetType().FullName + ")"; }

        public override int GetHashCode() { return m_InstanceID; }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object)) return false;
            return this == (Object)other;
        }

        static bool IsNull(Object o) { return (object)o == null || o.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        // Ends the object at the end of the frame, or at the end of the first frame t seconds from now.
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead. Destroying the transform component is not allowed.");
                return;
            }
            StandIn.ScheduleDestroy(obj, Time.time + t);
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsNull(obj)) return;
            if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead. Destroying the transform component is not allowed.");
                return;
            }
            StandIn.DestroyNow(obj);
        }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }

        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }

        // Keeps the object's root GameObject (and so its whole hierarchy) out of scene unloads.
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target is Component c ? c.m_GameObject : null);
            if (IsNull(go)) return;
            if ((object)go.m_Transform.m_Parent != null)
                Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
            go.m_Transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            Object[] found = FindObjectsOfType(type);
            return found.Length > 0 ? found[0] : null;
        }

        // Scene objects of the type on active GameObjects, in hierarchy order.
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in StandIn.AllGameObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.m_Components)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            }
            return found.ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o);
        }

        public static Object Instantiate(Object original) { return Clone(original, null, true, null); }

        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false, null); }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return Clone(original, parent, instantiateInWorldSpace, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Clone(original, null, true, Tuple.Create(position, rotation));
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Clone(original, parent, true, Tuple.Create(position, rotation));
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, true, null); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Clone(original, parent, false, null); }

        static Object Clone(Object original, Transform parent, bool worldSpace, Tuple<Vector3, Quaternion> pose)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.m_GameObject;
            if ((object)source == null)
            {
                // An object that is neither a GameObject nor a Component gets only a shallow
                // memberwise copy here, so its arrays, lists and other reference fields stay
                // shared with the original. Unity's Instantiate rebuilds serialized fields into
                // new instances instead.
                Object copy = original.CloneFields();
                copy.m_Name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneHierarchy(source, map);
            clone.m_Name = source.m_Name + "(Clone)";
            foreach (Object o in map.Values)
                if (o is Component c) RemapReferences(c, map);
            foreach (Object o in map.Values)
                if (o is Component c) c.OnCopied();
            Transform t = clone.m_Transform;
            if (pose != null) { t.m_LocalPosition = pose.Item1; t.m_LocalRotation = pose.Item2; }
            else if (worldSpace)
            {
                t.m_LocalPosition = source.m_Transform.position;
                t.m_LocalRotation = source.m_Transform.rotation;
                t.m_LocalScale = source.m_Transform.lossyScale;
            }
            StandIn.Attach(t, IsNull(parent) ? null : parent, worldSpace);
            StandIn.Refresh(clone);
            return map[original];
        }

        // A memberwise copy with its own identity.
        internal Object CloneFields()
        {
            Object copy = (Object)MemberwiseClone();
            copy.m_InstanceID = --s_LastInstanceID;
            copy.m_Destroyed = copy.m_Destroying = false;
            return copy;
        }

        // Copies the GameObject, its components and its children, none of them attached to the scene yet nor awake.
        static GameObject CloneHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.m_Name, false);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.m_Tag = source.m_Tag;
            go.m_Layer = source.m_Layer;
            go.isStatic = source.isStatic;
            go.hideFlags = source.hideFlags;
            map[source] = go;
            foreach (Component c in source.m_Components)
            {
                // Every field is copied as it stands, private and [NonSerialized] ones included,
                // and only Object references are remapped later, so other collections and class
                // instances stay shared with the source. Unity carries over only serialized fields
                // and leaves the rest as the constructor sets them.
                Component copy = (Component)c.CloneFields();
                copy.m_GameObject = go;
                copy.m_Awoken = copy.m_OnEnableSent = false;
                if (copy is MonoBehaviour mb) mb.m_Started = false;
                if (copy is Transform t)
                {
                    t.m_Parent = null;
                    t.m_Children = new List<Transform>();
                    go.m_Transform = t;
                }
                go.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.m_Transform.m_Children)
            {
                Transform ct = CloneHierarchy(child.m_GameObject, map).m_Transform;
                ct.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(ct);
            }
            return go;
        }

        // Points the copy's fields (and arrays and lists of them) at the copies of the objects of the copied hierarchy.
        static void RemapReferences(Component c, Dictionary<Object, Object> map)
        {
            for (Type type = c.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(c);
                    if (value is Object o)
                    {
                        if (map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
                    }
                    else if (value is Object[] array)
                    {
                        Object[] copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if ((object)copy[i] != null && map.TryGetValue(copy[i], out Object m)) copy[i] = m;
                        f.SetValue(c, copy);
                    }
                    else if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>)
                        && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
                    {
                        IList copy = (IList)Activator.CreateInstance(value.GetType());
                        foreach (object item in list)
                            copy.Add(item is Object io && map.TryGetValue(io, out Object m) ? m : item);
                        f.SetValue(c, copy);
                    }
                }
            }
        }
    }
}
