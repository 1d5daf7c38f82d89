using System;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// CircleListEX中的一个Item：序号、选中与显示状态，以及当前借用的显示对象
/// </summary>
[CustomLuaClass]
public class CircleItem
{
    private int m_index;
    private RectTransform m_objectRtf;
    private Button m_itemBtn;
    private MaskableGraphic m_checkmark;
    private bool m_isSelected;
    private bool m_isActive = true;

    public void Init(int index, RectTransform objectRtf)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_isActive = true;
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
    /// 设置显示对象；isBtn时对象上的Button点击回调onClick(item, 序号, false, false)，子节点Checkmark显示选中状态
    /// </summary>
    public void SetItemObject(RectTransform objectRtf, bool isBtn, Action<CircleItem, int, bool, bool> onClick)
    {
        m_objectRtf = objectRtf;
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
                onClick(this, m_index, false, false);
            });
        }
    }

    public GameObject ItemObject
    {
        get
        {
            return m_objectRtf != null ? m_objectRtf.gameObject : null;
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

    public int GetIndex()
    {
        return m_index;
    }

    public bool IsActive
    {
        get
        {
            return m_isActive;
        }
        set
        {
            m_isActive = value;
        }
    }
}
