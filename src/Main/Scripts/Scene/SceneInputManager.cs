using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// The scene's own input, what the UI does not take: a tap on a trigger object calls its function with the point hit,
// swipes go to the move functions through a FingerGestureCore, and with the no-input timer on, its function is called
// once the player has left keys, mouse and screen alone for the set duration (again after the next input).
// A tap is a ray from the main camera through the pointer against the colliders on the layers added, by name: the hit
// on the layer of highest sort wins, the nearest among equals; a collider of no trigger object (a wall) takes the tap
// for nobody; the hero's own colliders let it through. A press that starts on the UI taps nothing until every pointer
// is up again (or ClearClickUIStatus).
[SLua.CustomLuaClass]
public class SceneInputManager : MonoBehaviour
{
    private static SceneInputManager s_instance;

    private readonly FingerGestureCore m_gesture = new FingerGestureCore();
    private readonly Dictionary<string, int> m_layerSorts = new Dictionary<string, int>();
    private readonly Dictionary<GameObject, Action<Vector3>> m_triggers = new Dictionary<GameObject, Action<Vector3>>();
    private Transform m_hero;
    private bool m_clickUI;
    private Action m_noInputCallBack;
    private bool m_noInputTimer;
    private float m_noInputDuration = 60f;
    private float m_noInputTime;
    private Vector3 m_lastMousePos;

    public static SceneInputManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("SceneInputManager");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<SceneInputManager>();
            }
            return s_instance;
        }
    }

    // The sort of an added layer, -1 for one not added.
    public int GetLayerMaskSort(string layerName)
    {
        int sort;
        return m_layerSorts.TryGetValue(layerName, out sort) ? sort : -1;
    }

    public void AddLayerMask(string layerName, int sort) { m_layerSorts[layerName] = sort; }

    public void RemoveLayerMask(string layerName) { m_layerSorts.Remove(layerName); }

    public void SetLayerMaskSort(string layerName, int sort)
    {
        if (m_layerSorts.ContainsKey(layerName))
            m_layerSorts[layerName] = sort;
    }

    public void ClearClickUIStatus() { m_clickUI = false; }

    public void AddTiggerObj(GameObject obj, Action<Vector3> callBack)
    {
        if (obj != null)
            m_triggers[obj] = callBack;
    }

    public void RemoveTiggerObj(GameObject obj) { m_triggers.Remove(obj); }

    public void SetMoveUpCallBack(FingerGestureCore.GestureCallBack callBack) { m_gesture.SetMoveUpCallBack(callBack); }

    public void SetMoveDownCallBack(FingerGestureCore.GestureCallBack callBack) { m_gesture.SetMoveDownCallBack(callBack); }

    public void SetMoveLeftCallBack(FingerGestureCore.GestureCallBack callBack) { m_gesture.SetMoveLeftCallBack(callBack); }

    public void SetMoveRightCallBack(FingerGestureCore.GestureCallBack callBack) { m_gesture.SetMoveRightCallBack(callBack); }

    public void SetNoInputCallBack(Action callBack) { m_noInputCallBack = callBack; }

    // Turning it on starts the count from now.
    public void EnableNoInputTimer(bool enable)
    {
        m_noInputTimer = enable;
        m_noInputTime = 0f;
    }

    public void SetNoInputDuration(float duration) { m_noInputDuration = duration; }

    public void SetHeroTransform(Transform hero) { m_hero = hero; }

    private void Update()
    {
        bool input = Input.anyKey || Input.touchCount > 0 || Input.mousePosition != m_lastMousePos;
        m_lastMousePos = Input.mousePosition;
        if (Input.touchCount > 0)
        {
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Began)
                    PointerDown(touch.position);
                else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                    PointerUp(touch.position);
            }
        }
        else
        {
            if (Input.GetMouseButtonDown(0))
                PointerDown(Input.mousePosition);
            if (Input.GetMouseButtonUp(0))
                PointerUp(Input.mousePosition);
        }
        UpdateNoInput(input);
    }

    private void UpdateNoInput(bool input)
    {
        if (input)
        {
            m_noInputTime = 0f;
            return;
        }
        if (!m_noInputTimer)
            return;
        float before = m_noInputTime;
        m_noInputTime += Time.deltaTime;
        if (before < m_noInputDuration && m_noInputTime >= m_noInputDuration && m_noInputCallBack != null)
            m_noInputCallBack();
    }

    private void PointerDown(Vector3 pos)
    {
        if (IsOverUI(pos))
            m_clickUI = true;
        else
            m_gesture.PointerDown(pos);
    }

    private void PointerUp(Vector3 pos)
    {
        bool moved = m_gesture.PointerUp(pos);
        if (!moved && !m_clickUI)
            Tap(pos);
        if (AllPointersUp())
            m_clickUI = false;
    }

    private static bool AllPointersUp()
    {
        foreach (Touch touch in Input.touches)
            if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
                return false;
        return !Input.GetMouseButton(0);
    }

    private static bool IsOverUI(Vector3 pos)
    {
        EventSystem eventSystem = EventSystem.current;
        if (eventSystem == null)
            return false;
        List<RaycastResult> hits = new List<RaycastResult>();
        eventSystem.RaycastAll(new PointerEventData(eventSystem) { position = pos }, hits);
        return hits.Count > 0;
    }

    private void Tap(Vector3 pos)
    {
        Camera cam = Camera.main;
        if (cam == null || m_layerSorts.Count == 0)
            return;
        Ray ray = cam.ScreenPointToRay(pos);
        Collider best = null;
        RaycastHit bestHit = new RaycastHit();
        int bestSort = int.MinValue;
        foreach (Collider collider in FindObjectsOfType<Collider>())
        {
            int sort;
            if (!m_layerSorts.TryGetValue(LayerMask.LayerToName(collider.gameObject.layer), out sort))
                continue;
            if (m_hero != null && collider.transform.IsChildOf(m_hero))
                continue;
            RaycastHit hit;
            if (!collider.Raycast(ray, out hit, float.PositiveInfinity))
                continue;
            if (best == null || sort > bestSort || (sort == bestSort && hit.distance < bestHit.distance))
            {
                best = collider;
                bestHit = hit;
                bestSort = sort;
            }
        }
        for (Transform t = best != null ? best.transform : null; t != null; t = t.parent)
        {
            Action<Vector3> callBack;
            if (m_triggers.TryGetValue(t.gameObject, out callBack))
            {
                if (callBack != null)
                    callBack(bestHit.point);
                return;
            }
        }
    }
}
