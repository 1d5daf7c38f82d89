/*
 * Holds one entry of a scrolling list: its index, its offset along the scroll axis and the display
 * object it currently borrows. Init fills these in; SetItemObject swaps in another object and, if
 * asked, moves it to the stored offset and wires its button. The LocalPos setter keeps the
 * object's position in step with the offset.
 */
using System;
using UnityEngine;
using SLua;

/// <summary>
/// RoundListEX中的一个Item：序号、选中状态、沿滚动方向的位置，以及当前借用的显示对象
/// </summary>
[CustomLuaClass]
public class RoundItem : ItemObjectHolder
{
    private bool m_isVertical;
    private float m_localPos;

    public void Init(int index, RectTransform objectRtf, bool isVertical)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_isVertical = isVertical;
    }

    /// <summary>
    /// 设置显示对象；isPlace时放到LocalPos处；isBtn时对象上的Button点击回调onClick(item, 序号, false)，子节点Checkmark显示选中状态
    /// </summary>
    public void SetItemObject(RectTransform objectRtf, bool isBtn, bool isPlace, Action<RoundItem, int, bool> onClick)
    {
        m_objectRtf = objectRtf;
        if (isPlace)
        {
            // Assigning through the property re-applies the stored offset to the new object,
            // because only the setter moves it.
            LocalPos = m_localPos;
        }
        if (isBtn)
        {
            // The lambda reads m_index when the click happens, so it sees the index at that
            // moment.
            BindButton(() => onClick(this, m_index, false));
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
                // A vertical list grows downward, so an offset of 120 gives (0, -120); a
                // horizontal one gives (120, 0).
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
