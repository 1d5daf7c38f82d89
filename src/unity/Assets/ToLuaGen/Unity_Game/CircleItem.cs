/*
 * Tracks one entry of a circular list: its index, an active flag and the RectTransform shown for
 * it. Init resets all three, while SetItemObject swaps only the object and, when asked, wires its
 * click.
 */
using System;
using UnityEngine;
using SLua;

/// <summary>
/// CircleListEX中的一个Item：序号、选中与显示状态，以及当前借用的显示对象
/// </summary>
[CustomLuaClass]
public class CircleItem : ItemObjectHolder
{
    private bool m_isActive = true;

    public void Init(int index, RectTransform objectRtf)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_isActive = true;
    }

    /// <summary>
    /// 设置显示对象；isBtn时对象上的Button点击回调onClick(item, 序号, false, false)，子节点Checkmark显示选中状态
    /// </summary>
    public void SetItemObject(RectTransform objectRtf, bool isBtn, Action<CircleItem, int, bool, bool> onClick)
    {
        m_objectRtf = objectRtf;
        if (isBtn)
        {
            // The lambda reads m_index at click time, so an Init with a new index after binding
            // changes the index the click reports.
            BindButton(() => onClick(this, m_index, false, false));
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
