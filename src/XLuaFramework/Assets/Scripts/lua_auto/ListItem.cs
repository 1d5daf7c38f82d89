/*
 * A list item keeps its size along the scroll axis (a base size plus an optional expansion), its
 * position and an active flag, all apart from the display object it borrows. Init sets the index,
 * object, base size and axis. SetItemObject swaps in another object, reapplies the current size to
 * it and may bind its button. Positions are only stored here and are set from outside.
 */
using System;
using UnityEngine;
using SLua;

/// <summary>
/// ScrollListEX中的一个Item：序号、在列表中的位置和大小（可展开）、选中与显示状态，以及当前借用的显示对象
/// </summary>
[CustomLuaClass]
public class ListItem : ItemObjectHolder
{
    private bool m_isVertical;
    private float m_itemSize;
    private float m_itemSizeEX;
    private float m_localPos;
    private float m_lineOffset;
    private bool m_isActive = true;

    public void Init(int index, RectTransform objectRtf, float itemSize, bool isVertical)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_itemSize = itemSize;
        m_isVertical = isVertical;
        // Init resets the active flag but keeps any expansion set before.
        m_isActive = true;
    }

    /// <summary>
    /// 展开时大小加上expandSize，收起时恢复
    /// </summary>
    public void SetExpand(bool isExpanded, float expandSize)
    {
        // The expansion is stored even with no object, so SetItemObject can apply it later.
        m_itemSizeEX = isExpanded ? expandSize : 0;
        if (m_objectRtf != null)
        {
            float size = GetItemSize();
            // Only the scroll-axis side changes: in a vertical list, an itemSize of 80 with an
            // expandSize of 40 gives a height of 120 and leaves the width untouched.
            m_objectRtf.sizeDelta = m_isVertical ? new Vector2(m_objectRtf.sizeDelta.x, size) : new Vector2(size, m_objectRtf.sizeDelta.y);
        }
    }

    /// <summary>
    /// 设置显示对象（沿滚动方向取Item的大小）；isBtn时对象上的Button点击回调onClick(item, 序号, false)，子节点Checkmark显示选中状态
    /// </summary>
    public void SetItemObject(RectTransform objectRtf, bool isBtn, Action<ListItem, int, bool> onClick)
    {
        m_objectRtf = objectRtf;
        // A nonzero stored expansion counts as expanded, so the new object gets the full size.
        SetExpand(m_itemSizeEX != 0, m_itemSizeEX);
        if (isBtn)
        {
            BindButton(() => onClick(this, m_index, false));
        }
    }

    public float GetItemSize()
    {
        return m_itemSize + m_itemSizeEX;
    }

    /// <summary>
    /// 在列表中的位置：沿滚动方向为LocalPos（正值），另一方向为LineOffset
    /// </summary>
    public Vector2 GetLocalPostion()
    {
        return m_isVertical ? new Vector2(m_lineOffset, m_localPos) : new Vector2(m_localPos, m_lineOffset);
    }

    public float LocalPos
    {
        get
        {
            return m_localPos;
        }
        set
        {
            m_localPos = value;
        }
    }

    public float LineOffset
    {
        get
        {
            return m_lineOffset;
        }
        set
        {
            m_lineOffset = value;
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
