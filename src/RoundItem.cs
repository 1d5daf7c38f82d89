using System;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// RoundListEX中的一个Item：序号、选中状态、沿滚动方向的位置，以及当前借用的显示对象
/// </summary>
[CustomLuaClass]
public class RoundItem
{
    private int m_index;
    private bool m_isVertical;
    private RectTransform m_objectRtf;
    private Button m_itemBtn;
    private MaskableGraphic m_checkmark;
    private float m_localPos;
    private bool m_isSelected;

    public void Init(int index, RectTransform objectRtf, bool isVertical)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_isVertical = isVertical;
    }

    public void RemoveItemObject()
    {
        m_objectRtf = null;
        m_checkmark = null;
        if (m_itemBtn != null)
        {
            m_itemBtn.onClick.RemoveAllListeners();
            m_itemBtn = null;
        }
    }

    /// <summary>
    /// 设置显示对象；isPlace时放到LocalPos处；isBtn时对象上的Button点击回调onClick(item, 序号, false)，子节点Checkmark显示选中状态
    /// </summary>
    public void SetItemObject(RectTransform objectRtf, bool isBtn, bool isPlace, Action<RoundItem, int, bool> onClick)
    {
        m_objectRtf = objectRtf;
        if (isPlace)
        {
            LocalPos = m_localPos;
        }
        if (!isBtn)
        {
            return;
        }
        Transform obj = m_objectRtf.Find("Checkmark");
        if (obj != null)
        {
            m_checkmark = obj.GetComponent<MaskableGraphic>();
            if (m_checkmark != null) m_checkmark.enabled = m_isSelected;
        }
        m_itemBtn = m_objectRtf.GetComponent<Button>();
        if (m_itemBtn != null)
        {
            m_itemBtn.onClick.RemoveAllListeners();
            m_itemBtn.onClick.AddListener(() =>
            {
                onClick(this, m_index, false);
            });
        }
    }

    /// <summary>
    /// 显示对象的透明度（通过其CanvasGroup）
    /// </summary>
    public void SetAlpha(float alpha)
    {
        if (m_objectRtf == null)
        {
            return;
        }
        CanvasGroup group = m_objectRtf.GetComponent<CanvasGroup>();
        if (group == null) group = m_objectRtf.gameObject.AddComponent<CanvasGroup>();
        group.alpha = alpha;
    }

    public GameObject ItemObject
    {
        get
        {
            return m_objectRtf != null ? m_objectRtf.gameObject : null;
        }
    }

    public RectTransform ItemObjectRtf
    {
        get
        {
            return m_objectRtf;
        }
    }

    public bool IsSelected
    {
        get
        {
            return m_isSelected;
        }
        set
        {
            m_isSelected = value;
            if (m_checkmark != null)
            {
                m_checkmark.enabled = m_isSelected;
            }
        }
    }

    /// <summary>
    /// 沿滚动方向离容器开始处的距离，显示对象随之移动
    /// </summary>
    public float LocalPos
    {
        get
        {
            return m_localPos;
        }
        set
        {
            m_localPos = value;
            if (m_objectRtf != null)
            {
                m_objectRtf.anchoredPosition = m_isVertical ? new Vector2(0, -m_localPos) : new Vector2(m_localPos, 0);
            }
        }
    }

    public int Index
    {
        get
        {
            return m_index;
        }
    }
}
