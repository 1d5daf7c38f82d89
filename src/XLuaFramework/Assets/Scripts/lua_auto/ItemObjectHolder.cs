/*
 * Keeps an item's selected state and the display object it currently borrows, with that object's
 * Button and Checkmark. Subclasses set m_objectRtf and then call BindButton, and RemoveItemObject
 * lets go of the object and strips its button's listeners.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 列表Item（ListItem、CircleItem、RoundItem）的共同部分：序号、选中状态，以及当前借用的显示对象（其Button与子节点Checkmark）
/// </summary>
public abstract class ItemObjectHolder
{
    protected int m_index;
    protected RectTransform m_objectRtf;
    private Button m_itemBtn;
    private MaskableGraphic m_checkmark;
    /// <summary>
    /// This state outlives the display object: the setter stores it even when there is no object,
    /// and BindButton applies it to the next Checkmark it finds.
    /// </summary>
    private bool m_isSelected;

    public void RemoveItemObject()
    {
        m_objectRtf = null;
        m_checkmark = null;
        if (m_itemBtn != null)
        {
            // Every listener is cleared, not only this item's, so the released object's button no
            // longer calls back into this item.
            m_itemBtn.onClick.RemoveAllListeners();
            m_itemBtn = null;
        }
    }

    /// <summary>
    /// 显示对象上的Button点击时调用onClick，子节点Checkmark显示选中状态
    /// </summary>
    protected void BindButton(UnityAction onClick)
    {
        // m_objectRtf must be set before this call, and Find with a plain name looks only at
        // direct children.
        Transform obj = m_objectRtf.Find("Checkmark");
        if (obj != null)
        {
            m_checkmark = obj.GetComponent<MaskableGraphic>();
            if (m_checkmark != null) m_checkmark.enabled = m_isSelected;
        }
        m_itemBtn = m_objectRtf.GetComponent<Button>();
        if (m_itemBtn != null)
        {
            // Clearing first means that binding the same object again leaves a single listener.
            m_itemBtn.onClick.RemoveAllListeners();
            m_itemBtn.onClick.AddListener(onClick);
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
        // The added CanvasGroup stays on the object after the object is released.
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
}
