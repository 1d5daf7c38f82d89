/*
 * Keeps a UI element, created under GlobalObject.Instance.Headwears, over a world position: the
 * target's position, or this object's own position when there is no target, plus LocalPosition.
 * Every LateUpdate projects that point through the main camera to the screen and then into the
 * container's local space through the UI camera. Disabling hides the element with a CanvasGroup
 * and stops the tracking, enabling restores both, and destroying this component destroys the
 * element.
 */
using UnityEngine;

/// <summary>
/// 头顶信息.
/// </summary>
[SLua.CustomLuaClass]
public class Headwear : MonoBehaviour
{
    private Camera m_uiCamerac;

    private GameObject m_headWear;

    private RectTransform m_rectTransform;

    private RectTransform m_hwrtTransform;

    private CanvasGroup m_hwrtCanvasGroup;

    private Transform m_target;

    private Vector3 m_localPosition = Vector3.zero;

    private bool m_isShow = true;

    /// <summary>
    /// 本地坐标相对偏移.
    /// </summary>
    public Vector3 LocalPosition
    {
        set
        {
            m_localPosition = value;
        }
        get
        {
            return m_localPosition;
        }
    }

    void Start()
    {
        m_uiCamerac = GlobalObject.Instance.UICamera;
        m_hwrtTransform = GlobalObject.Instance.Headwears as RectTransform;

        GetHeadWearObject();

        // With centered anchors, anchoredPosition is measured from the container's center.
        m_rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
        m_rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
        m_rectTransform.anchoredPosition3D = new Vector3(0f, 0f, 0f);
        Refresh();
    }

    void LateUpdate()
    {
        Refresh();
    }

    /// <summary>
    /// 刷新控件位置.
    /// </summary>
    private void Refresh()
    {
        if(!m_isShow)
        {
            return;
        }
        // Unity's null check also treats a destroyed target as missing, so tracking falls back to
        // this transform.
        Vector3 position = (m_target) ? m_target.position : transform.position;
        // The depth returned by WorldToScreenPoint is dropped by the Vector2 cast below.
        var wordlPos = GlobalObject.Instance.MainCamera.WorldToScreenPoint(position + m_localPosition);
        var pos = (Vector2)wordlPos;
        var target = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(m_hwrtTransform, pos, m_uiCamerac, out target);
        m_rectTransform.anchoredPosition3D = target;
    }

    void OnEnable()
    {
        // On the first enable, before Start, no element exists yet and nothing happens.
        if (m_headWear)
        {
            m_hwrtCanvasGroup.alpha = 1f;
            m_isShow = true;
        }
    }

    void OnDisable()
    {
        if (m_headWear)
        {
            m_hwrtCanvasGroup.alpha = 0f;
            // Besides zero alpha, the element is moved far away. Refresh stops while hidden, so it
            // stays there until re-enabled.
            m_headWear.transform.position = new Vector3(999999f, 0, 0);
            m_isShow = false;
        }
    }

    void OnDestroy()
    {
        UnityEngine.Object.Destroy(m_headWear);
        m_headWear = null;
    }

    /// <summary>
    /// 获取头像显示.
    /// </summary>
    /// <returns>头像显示</returns>
    public GameObject GetHeadWearObject()
    {
        if (m_headWear == null)
        {
            m_headWear = new GameObject();
            m_headWear.transform.SetParent(GlobalObject.Instance.Headwears, false);
            m_rectTransform = m_headWear.AddComponent<RectTransform>();
            m_hwrtCanvasGroup = m_headWear.AddComponent<CanvasGroup>();
            // Layer 5 is Unity's built-in UI layer.
            m_headWear.layer = 5;
        }

        return m_headWear;
    }

    /// <summary>
    /// 设置目标位置.
    /// </summary>
    /// <param name="target">目标.</param>
    public void SetTarget(Transform target)
    {
        m_target = target;
    }
}
