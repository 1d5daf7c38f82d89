// Stand-in's own control of the engine loop: only the host and tests call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class StandIn
    {
        // Seconds each RunFrame advances the clock by; 0 or less: 1/60 (or 1/Time.captureFramerate when that is set).
        public static float frameDelta;

        // Set by Application.Quit(): the host stops running frames.
        public static bool quitRequested;

        internal static readonly List<Transform> s_Roots = new List<Transform>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo[]> s_Methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo[]>();
        static bool s_InEndOfFrame;

        // Work that finishes over the frames (web requests): each is asked at the start of every frame until it answers true.
        static readonly List<Func<bool>> s_Pending = new List<Func<bool>>();

        internal static void AddPending(Func<bool> poll) { s_Pending.Add(poll); }

        sealed class Invocation
        {
            public MonoBehaviour owner;
            public string methodName;
            public float time;
            public float repeatRate;
        }

        public static void SetDataPath(string path) { Application.s_DataPath = path; }

        // One frame: Start (once), Update, LateUpdate, coroutines, due Invokes, end-of-frame coroutines, then the objects destroyed during the frame end.
        public static void RunFrame()
        {
            float step = frameDelta > 0f ? frameDelta : Time.captureFramerate > 0 ? 1f / Time.captureFramerate : 1f / 60f;
            Time.Advance(step);
            foreach (Func<bool> poll in s_Pending.ToArray()) if (poll()) s_Pending.Remove(poll);
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject go in Hierarchy(false))
                foreach (Component c in go.m_Components)
                    if (c is MonoBehaviour mb && mb.m_Enabled) behaviours.Add(mb);
            foreach (MonoBehaviour mb in behaviours)
            {
                if (mb.m_Started || !Runs(mb)) continue;
                mb.m_Started = true;
                if (Invoke(mb, "Start", null) is IEnumerator routine) StartCoroutine(mb, routine, null);
            }
            foreach (MonoBehaviour mb in behaviours)
                if (mb.m_Started && Runs(mb)) Send(mb, "Update", null);
            DG.Tweening.Core.TweenManager.Update();
            foreach (MonoBehaviour mb in behaviours)
                if (mb.m_Started && Runs(mb)) Send(mb, "LateUpdate", null);
            StepCoroutines();
            RunInvokes();
            Canvas.SendWillRenderCanvases();
            CullingGroup.UpdateAll();
            s_InEndOfFrame = true;
            try { StepCoroutines(); }
            finally { s_InEndOfFrame = false; }
            EndDestroyed();
        }

        static bool Runs(MonoBehaviour mb) { return !mb.m_Destroyed && !mb.m_Destroying && mb.isActiveAndEnabled; }

        // OnApplicationQuit to every MonoBehaviour of the active objects, then every object ends (OnDisable, OnDestroy).
        public static void Quit()
        {
            SendToAll("OnApplicationQuit", null);
            foreach (Transform root in s_Roots.ToArray()) DestroyNow(root.m_GameObject);
            s_PendingDestroy.Clear();
        }

        public static void SendPause(bool pause) { SendToAll("OnApplicationPause", pause); }

        public static void SendFocus(bool focus) { SendToAll("OnApplicationFocus", focus); }

        // Input: a key (or mouse button, KeyCode.Mouse0 on) goes down or up; the game sees it from the next frame.
        public static void SetKey(KeyCode key, bool down) { Input.SetKey(key, down); }

        // Input: the mouse moves there; its move shows in the "Mouse X"/"Mouse Y" axes in the next frame.
        public static void SetMousePosition(Vector3 position) { Input.SetMousePosition(position); }

        // Input: the fingers on the screen from now on (none: no touches).
        public static void SetTouches(params Touch[] touches) { Input.SetTouches(touches); }

        static void SendToAll(string methodName, object value)
        {
            foreach (GameObject go in Hierarchy(false))
                foreach (Component c in go.m_Components.ToArray())
                    if (c is MonoBehaviour && !c.m_Destroyed) Send(c, methodName, value);
        }

        // Drops the whole scene without messages; the clock, the screen, the input, the prefs, the loaded bundles, the frame timings and the quit request go back to their start.
        public static void Reset()
        {
            foreach (GameObject go in Hierarchy(true))
            {
                foreach (Component c in go.m_Components) c.m_Destroyed = true;
                go.m_Destroyed = true;
            }
            s_Roots.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Pending.Clear();
            s_PendingDestroy.Clear();
            quitRequested = false;
            frameDelta = 0f;
            Time.Reset();
            Screen.Reset();
            Input.Reset();
            PlayerPrefs.Reset();
            AssetBundle.Reset();
            FrameTimingManager.Reset();
            ScalableBufferManager.Reset();
            DG.Tweening.Core.TweenManager.Reset();
            Platform.ChannelSdk.Reset();
            Shader.Reset();
            RenderSettings.Reset();
            Display.Reset();
            Camera.SetupCurrent(null);
            RenderTexture.active = null;
            Canvas.ResetAll();
            CullingGroup.ResetAll();
        }

        // ---- scene ----

        // Every GameObject of the scene in hierarchy order (roots in order, each followed by its descendants); active ones only unless includeInactive.
        internal static List<GameObject> Hierarchy(bool includeInactive)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (Transform root in s_Roots) Collect(root, includeInactive, list);
            return list;
        }

        static void Collect(Transform t, bool includeInactive, List<GameObject> into)
        {
            if (!includeInactive && !t.m_GameObject.m_ActiveSelf) return;
            into.Add(t.m_GameObject);
            foreach (Transform child in t.m_Children) Collect(child, includeInactive, into);
        }

        internal static List<GameObject> AllGameObjects() { return Hierarchy(true); }

        // The GameObject and its descendants; only those active in the hierarchy unless includeInactive.
        internal static List<GameObject> Descendants(GameObject go, bool includeInactive)
        {
            List<GameObject> list = new List<GameObject>();
            if (includeInactive || go.activeInHierarchy) Collect(go.m_Transform, includeInactive, list);
            return list;
        }

        // The GameObject and its ancestors; only those active in the hierarchy unless includeInactive.
        internal static List<GameObject> Ancestors(GameObject go, bool includeInactive)
        {
            List<GameObject> list = new List<GameObject>();
            for (Transform t = go.m_Transform; (object)t != null; t = t.m_Parent)
                if (includeInactive || t.m_GameObject.activeInHierarchy) list.Add(t.m_GameObject);
            return list;
        }

        // Puts t under parent (null: a root), last among its siblings; the messages follow if that changes whether it is active.
        internal static void Attach(Transform t, Transform parent, bool worldPositionStays)
        {
            bool placed = (object)t.m_Parent != null || s_Roots.Contains(t);
            if (placed && ReferenceEquals(t.m_Parent, parent)) return;
            bool wasActive = t.m_GameObject.activeInHierarchy;
            Vector3 position = t.position, scale = t.lossyScale;
            Quaternion rotation = t.rotation;
            Transform old = t.m_Parent;
            if ((object)t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            else s_Roots.Remove(t);
            t.m_Parent = parent;
            if ((object)parent != null) parent.m_Children.Add(t);
            else s_Roots.Add(t);
            if (worldPositionStays && (object)parent != null)
            {
                t.m_LocalPosition = parent.InverseTransformPoint(position);
                t.m_LocalRotation = Quaternion.Inverse(parent.rotation) * rotation;
                t.m_LocalScale = Transform.DivideScale(scale, parent.lossyScale);
            }
            else if (worldPositionStays)
            {
                t.m_LocalPosition = position;
                t.m_LocalRotation = rotation;
                t.m_LocalScale = scale;
            }
            t.Changed();
            if (placed && wasActive != t.m_GameObject.activeInHierarchy) Refresh(t.m_GameObject);
            SendHierarchyChanged(t, old, placed);
        }

        // After a move: OnTransformChildrenChanged to the old and new parents, OnTransformParentChanged to the moved
        // objects unless they were just made (the enabled MonoBehaviours of active objects).
        static void SendHierarchyChanged(Transform t, Transform oldParent, bool moved)
        {
            foreach (Transform parent in new[] { oldParent, t.m_Parent })
                if ((object)parent != null) SendToEnabled(parent.m_GameObject, "OnTransformChildrenChanged");
            if (!moved) return;
            foreach (Component c in t.m_GameObject.GetComponentsInChildren(typeof(Transform)))
                SendToEnabled(c.m_GameObject, "OnTransformParentChanged");
        }

        static void SendToEnabled(GameObject go, string methodName)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb && Runs(mb)) Send(mb, methodName, null);
        }

        // A Transform subclass added to a GameObject takes the place of its Transform, with the same place, pose and children.
        internal static void ReplaceTransform(Transform old, Transform t)
        {
            t.m_LocalPosition = old.m_LocalPosition;
            t.m_LocalRotation = old.m_LocalRotation;
            t.m_LocalScale = old.m_LocalScale;
            t.m_Parent = old.m_Parent;
            t.m_Children = old.m_Children;
            t.hasChanged = true;
            foreach (Transform child in t.m_Children) child.m_Parent = t;
            List<Transform> siblings = (object)old.m_Parent != null ? old.m_Parent.m_Children : s_Roots;
            int index = siblings.IndexOf(old);
            if (index >= 0) siblings[index] = t;
            GameObject go = old.m_GameObject;
            go.m_Components[go.m_Components.IndexOf(old)] = t;
            go.m_Transform = t;
            old.m_Destroyed = true;
        }

        // ---- lifecycle ----

        // Sends what the components of the GameObject and of its descendants are owed now (Awake, OnEnable, OnDisable).
        internal static void Refresh(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray()) UpdateState(c);
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                if (child.m_GameObject.m_ActiveSelf) Refresh(child.m_GameObject);
        }

        // Awake once its GameObject is active; OnEnable/OnDisable when "active and enabled" changes. Deactivation stops coroutines.
        internal static void UpdateState(Component c)
        {
            if (c.m_Destroyed || c.m_Destroying || (object)c.m_GameObject == null) return;
            bool active = c.m_GameObject.activeInHierarchy;
            if (active && !c.m_Awoken)
            {
                c.m_Awoken = true;
                Send(c, "Awake", null);
                if (c.m_Destroyed || c.m_Destroying) return;
                active = c.m_GameObject.activeInHierarchy;
            }
            bool enabled = active && (!(c is Behaviour b) || b.m_Enabled);
            if (enabled != c.m_OnEnableSent)
            {
                c.m_OnEnableSent = enabled;
                Send(c, enabled ? "OnEnable" : "OnDisable", null);
            }
            if (!active && c is MonoBehaviour mb) StopCoroutines(mb, co => true);
        }

        internal static void ScheduleDestroy(Object obj, float time)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, time));
        }

        static void EndDestroyed()
        {
            for (int guard = 0; guard < 100; guard++)
            {
                List<Object> due = new List<Object>();
                s_PendingDestroy.RemoveAll(p => { bool d = p.Value <= Time.time; if (d) due.Add(p.Key); return d; });
                if (due.Count == 0) return;
                foreach (Object obj in due) DestroyNow(obj);
            }
        }

        // Ends the object now: OnDisable (if enabled), then OnDestroy (if it woke); a GameObject ends with its children.
        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed || obj.m_Destroying) return;
            if (obj is Component component)
            {
                component.m_Destroying = true;
                if (component.m_OnEnableSent) { component.m_OnEnableSent = false; Send(component, "OnDisable", null); }
                if (component.m_Awoken) Send(component, "OnDestroy", null);
                component.m_GameObject.m_Components.Remove(component);
                End(component);
                return;
            }
            GameObject go = obj as GameObject;
            if ((object)go == null) { obj.m_Destroyed = true; return; }
            List<GameObject> all = Descendants(go, true);
            List<Component> components = new List<Component>();
            foreach (GameObject g in all)
            {
                g.m_Destroying = true;
                foreach (Component c in g.m_Components) { c.m_Destroying = true; components.Add(c); }
            }
            foreach (Component c in components)
                if (c.m_OnEnableSent) { c.m_OnEnableSent = false; Send(c, "OnDisable", null); }
            foreach (Component c in components)
                if (c.m_Awoken) Send(c, "OnDestroy", null);
            Transform t = go.m_Transform;
            if ((object)t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            else s_Roots.Remove(t);
            foreach (Component c in components) End(c);
            foreach (GameObject g in all) g.m_Destroyed = true;
        }

        static void End(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                StopCoroutines(mb, co => true);
                CancelInvokes(mb, null);
            }
            c.m_Destroyed = true;
        }

        // ---- messages ----

        // The instance methods of that name, declared on the type or its bases, any access; the type's own first.
        static MethodInfo[] Methods(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            if (s_Methods.TryGetValue(key, out MethodInfo[] found)) return found;
            List<MethodInfo> list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsAbstract && !m.ContainsGenericParameters && m.GetParameters().Length <= 1
                        && !list.Exists(o => o.GetBaseDefinition() == m.GetBaseDefinition())) list.Add(m);
            return s_Methods[key] = list.ToArray();
        }

        // Calls the method of that name, with value if it takes one argument (or none); an exception it throws is logged. False if there is none.
        static bool TryCall(Component c, string methodName, object value, out object result)
        {
            result = null;
            MethodInfo[] methods = Methods(c.GetType(), methodName);
            for (int pass = 0; pass < 2; pass++)
            {
                int wanted = (value != null) == (pass == 0) ? 1 : 0;
                foreach (MethodInfo m in methods)
                {
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length != wanted) continue;
                    object[] args = null;
                    if (wanted == 1)
                    {
                        if (!TryConvert(value, ps[0].ParameterType, out object arg)) continue;
                        args = new[] { arg };
                    }
                    try { result = m.Invoke(c, args); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, c); }
                    return true;
                }
            }
            return false;
        }

        static bool TryConvert(object value, Type type, out object converted)
        {
            converted = value;
            if (value == null) { if (type.IsValueType) converted = Activator.CreateInstance(type); return true; }
            if (type.IsInstanceOfType(value)) return true;
            try
            {
                if (type.IsEnum && value is IConvertible) { converted = Enum.ToObject(type, Convert.ToInt64(value)); return true; }
                if (type.IsPrimitive && value is IConvertible) { converted = Convert.ChangeType(value, type); return true; }
            }
            catch (Exception) { }
            return false;
        }

        // A message: true if the component has the method.
        internal static bool Send(Component c, string methodName, object value) { return TryCall(c, methodName, value, out object unused); }

        // Calls the method by name and gives back what it returned (null if there is no such method).
        internal static object Invoke(Component c, string methodName, object value)
        {
            TryCall(c, methodName, value, out object result);
            return result;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine(owner, routine, methodName);
            s_Coroutines.Add(co);
            Resume(co);
            return co;
        }

        // Runs the coroutine to its next yield and notes what it waits for.
        static void Resume(Coroutine co)
        {
            while (!co.m_Done)
            {
                bool more;
                try { more = co.m_Routine.MoveNext(); }
                catch (Exception e) { Debug.LogException(e, co.m_Owner); more = false; }
                if (co.m_Done) return;
                if (!more) { Finish(co); return; }
                object current = co.m_Routine.Current;
                co.m_Frame = Time.frameCount;
                co.m_AtEndOfFrame = s_InEndOfFrame;
                if (current is IEnumerator nested)
                {
                    current = StartCoroutine(co.m_Owner, nested, null);
                    if (current == null) continue;
                }
                co.m_Waiting = current;
                if (current is WaitForSeconds wait) co.m_ResumeTime = Time.time + wait.m_Seconds;
                if (current is Coroutine other)
                {
                    if (other.m_Done) continue;
                    other.m_Waiters.Add(co);
                }
                return;
            }
        }

        // A finished coroutine; those waiting for it go on at once.
        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            s_Coroutines.Remove(co);
            foreach (Coroutine waiter in co.m_Waiters.ToArray())
                if (!waiter.m_Done && ReferenceEquals(waiter.m_Waiting, co)) Resume(waiter);
            co.m_Waiters.Clear();
        }

        static void StepCoroutines()
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                object w = co.m_Waiting;
                bool ready;
                if (w is WaitForEndOfFrame) ready = s_InEndOfFrame && (co.m_Frame < Time.frameCount || !co.m_AtEndOfFrame);
                else if (s_InEndOfFrame) ready = false;
                else if (w is WaitForSeconds) ready = co.m_Frame < Time.frameCount && Time.time >= co.m_ResumeTime;
                else if (w is Coroutine other) ready = other.m_Done;
                else if (w is AsyncOperation op) ready = op.isDone;
                else ready = co.m_Frame < Time.frameCount;
                if (ready) Resume(co);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (ReferenceEquals(co.m_Owner, owner) && which(co))
                {
                    co.m_Done = true;
                    s_Coroutines.Remove(co);
                }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float repeatRate)
        {
            s_Invokes.Add(new Invocation { owner = owner, methodName = methodName, time = Time.time + time, repeatRate = repeatRate });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string methodName)
        {
            s_Invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && (methodName == null || i.methodName == methodName));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string methodName)
        {
            return s_Invokes.Exists(i => ReferenceEquals(i.owner, owner) && (methodName == null || i.methodName == methodName));
        }

        // Calls the due Invokes; a repeating one is due again repeatRate seconds later.
        static void RunInvokes()
        {
            foreach (Invocation i in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(i) || Time.time < i.time) continue;
                if (i.repeatRate > 0f) i.time += i.repeatRate;
                else s_Invokes.Remove(i);
                if (!Send(i.owner, i.methodName, null))
                    Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.methodName + " couldn't be called.");
            }
        }
    }
}
