/*
 * An on-screen joystick driven by pointer events. Pointer down fires the begin callback and shows
 * the direction indicator. Dragging projects the pointer onto the stick's plane through the UI
 * camera, keeps the stick within joyStickCanMoveDis of the background's center, rotates the
 * indicator and reports a unit direction only when it has turned by more than about 5.7 degrees.
 * Pointer up snaps the stick back, hides the indicator, clears the last direction and fires the
 * end callback. Start needs a camera tagged "UICamera" and children named Background, Stick and
 * Direction.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 摇杆
/// </summary>
[SLua.CustomLuaClass]
public class Joystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    /// <summary>
    /// 方向回调委托
    /// </summary>
    /// <param name="pos">方向</param>
    public delegate void DirectionCallBack(Vector3 pos);

    public delegate void BeginCallback();

    public delegate void EndCallback();

    private bool m_doBeginBack = false;

    private bool m_doEndBack = true;

    // 摇杆的UICamera
    private Camera m_uiCamera;

    // 摇杆的背景
    private RectTransform m_bgRectTransform;

    // 摇杆的控制杆
    private RectTransform m_skRectTransform;

    // 摇杆指针方向
    private RectTransform m_dirRectTransform;

    // 摇杆的回调
    private DirectionCallBack _directionCallBack;

    private BeginCallback _beginCallback;

    private EndCallback _endCallBack;

    // 摇杆默认位置
    private Vector3 m_defaultPos = Vector3.zero;

    // 最后的方向
    private Vector3 m_lastDirection = Vector3.zero;

    // 控制杆最大移动长度
    public float joyStickCanMoveDis = 70.0f;

    void Start()
    {
        m_uiCamera = GameObject.FindGameObjectWithTag("UICamera").GetComponent<Camera>();
        m_bgRectTransform = transform.Find("Background").GetComponent<RectTransform>();
        m_skRectTransform = transform.Find("Stick").GetComponent<RectTransform>();
        m_dirRectTransform = transform.Find("Direction").GetComponent<RectTransform>();
        // The stick returns to the background's starting world position on release, not to its own
        // starting position.
        m_defaultPos = m_bgRectTransform.position;
    }

    void Update()
    {
    }

    public void OnPointerDown(PointerEventData data)
    {
        if (_beginCallback != null)
        {
            _beginCallback();
        }

        m_dirRectTransform.gameObject.SetActive(true);
    }

    public void OnDrag(PointerEventData data)
    {
        //摇杆当前点
        Vector3 pos;
        // The pointer is turned into a world point on the stick's plane, so distances below are in
        // world units.
        RectTransformUtility.ScreenPointToWorldPointInRectangle(m_skRectTransform, data.position, m_uiCamera, out pos);

        //摇杆基础点的方向
        Vector3 direction = pos - m_bgRectTransform.position;
        float dis = direction.magnitude;

        // Within 0.2 units of the center the stick just follows the pointer. No rotation or
        // callback runs, which also avoids normalizing a near-zero vector.
        if (dis < 0.2f)
        {
            m_skRectTransform.position = pos;
            return;
        }

        direction.Normalize();// 单位向量
        if (dis > joyStickCanMoveDis) //未松开手，但摇杆移动超出最大长度，校准摇杆的位置
        {
            // Example: background at the origin, pointer at (100, 0, 0) and a limit of 70 put the
            // stick at (70, 0, 0), while the direction stays (1, 0, 0).
            pos = m_bgRectTransform.position + direction * joyStickCanMoveDis;
        }

        // 修改摇杆的位置
        m_skRectTransform.position = pos;

        // 计算方向是否变化
        float doi = Vector3.Dot(direction, m_lastDirection);
        // A dot product above 0.995 means the angle is under about 5.7 degrees. After a release
        // the last direction is zero, the dot is 0, and the first drag always reports.
        if (doi > 0.995f)
        {
            return;
        }
        // The indicator is assumed to point along +x when it is not rotated.
        m_dirRectTransform.localRotation = Quaternion.FromToRotation(Vector3.right, direction);
        m_lastDirection = direction;

        // 执行回调
        if (_directionCallBack != null)
        {
            _directionCallBack(direction);
        }

    }

    public void OnPointerUp(PointerEventData data)
    {
        //恢复摇杆的状态
        m_skRectTransform.position = m_defaultPos;
        m_dirRectTransform.gameObject.SetActive(false);
        // Clearing the last direction makes the next drag report a direction even if it matches
        // the previous one.
        m_lastDirection = Vector3.zero;
        if (_endCallBack != null)
        {
            _endCallBack();
        }
    }

    /// <summary>
    /// 设置摇杆回调
    /// </summary>
    /// <param name="callback">回调委托</param>
    public void SetDirectionCallback(DirectionCallBack callback)
    {
        _directionCallBack = callback;
    }

    public void SetBeginCallback(BeginCallback callback)
    {
        _beginCallback = callback;
    }

    public void SetEndCallback(EndCallback callback)
    {
        _endCallBack = callback;
    }
}
