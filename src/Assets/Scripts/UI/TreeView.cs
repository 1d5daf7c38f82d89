/*
 * Models a two-level list of categories and their items laid out along one axis. It tracks each
 * node's size and offset, so a list view can place nodes without measuring objects. TreeCategory
 * owns its TreeItem children, gives each a LocalPos measured from the category's start, and keeps
 * a running total of its header plus active children. Nodes can exist without a bound
 * RectTransform: SetItemObject binds one and wires its Button to report category and item indexes,
 * and RemoveItemObject unbinds it. Changing child count or activity updates the category total,
 * and SetChildActive restacks the items that follow.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using SLua;

[CustomLuaClass]
public class TreeBase
{
    protected int m_index;
    protected bool m_isVertical;
    protected TreeListItemType m_type;
    protected RectTransform m_objectRtf;
    protected Button m_itemBtn;
    protected MaskableGraphic m_checkmark;
    /// <summary>
    /// Base size of this node along the layout axis, set by Init.
    /// </summary>
    protected float m_treeSize;
    /// <summary>
    /// Offset along the layout axis; for an item it is measured from the start of its category.
    /// </summary>
    protected float m_localPos;
    protected bool m_isSelected;
    protected bool m_isActive = true;

    public virtual void SetItemObject(RectTransform objectRtf, bool isBtn, Action<TreeBase, int, int, bool> onClick)
    {

    }

    /// <summary>
    /// Unbinds the view so the object can be reused by another node. Listeners are removed so the
    /// old button no longer calls back into this node.
    /// </summary>
    public virtual void RemoveItemObject()
    {
        m_objectRtf = null;
        m_checkmark = null;
        if (m_itemBtn != null)
        {
            m_itemBtn.onClick.RemoveAllListeners();
            m_itemBtn = null;
        }
    }

    public virtual float GetTreeSize()
    {
        return m_treeSize;
    }

    public virtual GameObject ItemObject
    {
        get
        {
            if (m_objectRtf != null)
            {
                return m_objectRtf.gameObject;
            }

            return null;
        }
    }

    public virtual RectTransform ObjectRtf
    {
        get
        {
            return m_objectRtf;
        }
    }

    public virtual float LocalPos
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

    public virtual bool IsSelected
    {
        get
        {
            return m_isSelected;
        }
        // Keeps any bound Checkmark graphic in step with the selection; with no view bound, only
        // the flag changes.
        set
        {
            m_isSelected = value;
            if (m_checkmark != null)
            {
                m_checkmark.enabled = m_isSelected;
            }
        }
    }

    public virtual int GetIndex()
    {
        return m_index;
    }

    /// <summary>
    /// Returns the node kind stored by Init, not the runtime type.
    /// </summary>
    public virtual TreeListItemType GetType()
    {
        return m_type;
    }

    public virtual bool IsActive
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

[CustomLuaClass]
public class TreeItem : TreeBase
{
    private TreeCategory m_category;
    /// <summary>
    /// Extra size added while expanded; zero means collapsed.
    /// </summary>
    private float m_treeSizeEX;
    private float m_lineOffset;

    public void Init(int index, TreeCategory category,RectTransform objectRtf, float itemSize, bool isVertical)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_treeSize = itemSize;
        m_isVertical = isVertical;
        m_isActive = true;
        m_category = category;
        m_type = TreeListItemType.Item;
    }

    public override void SetItemObject(RectTransform objectRtf, bool isBtn, Action<TreeBase, int, int, bool> onClick)
    {
        m_objectRtf = objectRtf;
        if (isBtn)
        {
            // A child named "Checkmark" is optional; when present, its visibility mirrors
            // IsSelected at bind time.
            Transform obj = m_objectRtf.Find("Checkmark");
            if (obj != null)
            {
                m_checkmark = obj.GetComponent<MaskableGraphic>();
                m_checkmark.enabled = m_isSelected;
            }

            m_itemBtn = m_objectRtf.GetComponent<Button>();
            if (m_itemBtn != null)
            {
                // Clearing first keeps rebinding the same button from stacking duplicate
                // callbacks.
                m_itemBtn.onClick.RemoveAllListeners();
                m_itemBtn.onClick.AddListener(() =>
                {
                    // The category's index is read when the click happens, not when the listener
                    // is added.
                    onClick(this, m_category.GetIndex(), m_index, false);
                });
            }
        }
    }

    public void SetExpand(bool isExpanded, float expandSize)
    {
        // Only the first expand records a size; expanding again while expanded keeps the earlier
        // extra size.
        if (isExpanded && m_treeSizeEX == 0)
        {
            m_treeSizeEX = expandSize;
        }
        else if (!isExpanded && m_treeSizeEX != 0)
        {
            m_treeSizeEX = 0;
            if (m_objectRtf != null)
            {
                // Collapsing restores the bound object's size along the layout axis to the base
                // size, leaving the other axis unchanged.
                m_objectRtf.sizeDelta = m_isVertical ?
                    new Vector2(m_objectRtf.sizeDelta.x, m_treeSize) : new Vector2(m_treeSize, m_objectRtf.sizeDelta.y);
            }
        }
    }

    public override float GetTreeSize()
    {
        // Size used for layout: base plus any expansion extra.
        return m_treeSize + m_treeSizeEX;
    }

    public override float LocalPos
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

    public TreeCategory Category
    {
        get
        {
            return m_category;
        }
    }
}

[CustomLuaClass]
public class TreeCategory : TreeBase
{
    private float m_itemSize;
    private float m_totalSize;
    private List<TreeItem> m_children = new List<TreeItem>();
    public void Init(int index, int num, RectTransform objectRtf, float categorySize, float itemSize, bool isVertical)
    {
        m_index = index;
        m_objectRtf = objectRtf;
        m_treeSize = categorySize;
        m_itemSize = itemSize;
        m_isVertical = isVertical;
        m_isActive = true;
        m_type = TreeListItemType.Category;

        SetChildCount(num);
    }

    public override void SetItemObject(RectTransform objectRtf, bool isBtn, Action<TreeBase, int, int, bool> onClick)
    {
        m_objectRtf = objectRtf;
        if (isBtn)
        {
            Transform obj = m_objectRtf.Find("Checkmark");
            if (obj != null)
            {
                m_checkmark = obj.GetComponent<MaskableGraphic>();
                m_checkmark.enabled = m_isSelected;
            }

            m_itemBtn = m_objectRtf.GetComponent<Button>();
            if (m_itemBtn != null)
            {
                m_itemBtn.onClick.RemoveAllListeners();
                m_itemBtn.onClick.AddListener(() =>
                {
                    // A category reports -1 as the item index, so the handler can tell header
                    // clicks from item clicks.
                    onClick(this, m_index, -1, false);
                });
            }
        }
    }

    /// <summary>
    /// When selected, the category counts as expanded and spans its header plus active children;
    /// otherwise only the header.
    /// </summary>
    public float GetTotalItemSize()
    {
        if (m_isSelected)
        {
            return m_totalSize;
        }

        return m_treeSize;
    }

    public void AddTreeItem(TreeItem item)
    {
        m_children.Add(item);
    }

    public void InsertTreeItem(int index,TreeItem item)
    {
        m_children.Insert(index, item);
    }

    public void RemoveTreeItemAt(int index)
    {
        m_children.RemoveAt(index);
    }

    public void RemoveTreeItem(TreeItem item)
    {
        m_children.Remove(item);
    }

    public TreeItem GetChildAt(int index)
    {
        return m_children[index];
    }

    public int ChildCount
    {
        get
        {
            return m_children.Count;
        }
    }

    public void SetChildCount(int count)
    {
        int num = m_children.Count;
        // Trailing children beyond count are dropped first, from the end.
        for (int i = num - 1; i >= count; i--)
        {
            m_children.RemoveAt(i);
        }

        // The total is rebuilt from the header and active remaining children. Those children keep
        // their existing LocalPos.
        m_totalSize = m_treeSize;
        for (int i = 0; i < m_children.Count; i++)
        {
            if (m_children[i].IsActive)
            {
                m_totalSize += m_children[i].GetTreeSize();
            }
        }
        // New items are appended after the current total. With a 50 header, an item size of 30 and
        // three new items, they sit at 50, 80 and 110, and the total ends at 140.
        for (int i = num; i < count; i++)
        {
            TreeItem item = new TreeItem();
            item.Init(i, this, null, m_itemSize, m_isVertical);
            item.LocalPos = m_totalSize;
            m_children.Add(item);

            m_totalSize += m_itemSize;
        }
    }

    public bool SetChildActive(int itemIndex, bool isActive)
    {
        int num = m_children.Count;
        // Returns false when the index is past the end, the slot is null or the state is
        // unchanged; nothing is moved in those cases.
        if (itemIndex >= num)
        {
            return false;
        }

        TreeItem item = m_children[itemIndex];
        if (item == null)
        {
            return false;
        }

        if (item.IsActive == isActive)
        {
            return false;
        }

        item.IsActive = isActive;
        // Restacking starts right after the header if no earlier active item exists.
        float localPos = m_treeSize;
        if (isActive)
        {
            int prevIndex = itemIndex - 1;
            TreeItem prevItem = null;
            while (prevIndex >= 0)
            {
                prevItem = m_children[prevIndex];
                if (!prevItem.IsActive)
                {
                    prevIndex = prevIndex - 1;
                    continue;
                }
                else
                {
                    localPos = prevItem.LocalPos + prevItem.GetTreeSize();
                    break;
                }
            }
            m_totalSize = m_totalSize + item.GetTreeSize();
        }
        else
        {
            // On deactivation the removed item's old position becomes the start for the items
            // after it. With items at 50, 80 and 110 and index 1 removed, the item at 110 moves to
            // 80 and the total drops from 140 to 110.
            localPos = item.LocalPos;
            m_totalSize = m_totalSize - item.GetTreeSize();
        }

        // On activation the item itself is restacked first, so it takes the start position.
        int nextIndex = isActive ? itemIndex : itemIndex + 1;
        TreeItem nextItem = null;
        while (nextIndex < num)
        {
            nextItem = m_children[nextIndex];
            if (!nextItem.IsActive)
            {
                nextIndex = nextIndex + 1;
                continue;
            }

            // Inactive items are skipped and keep their old LocalPos; each active item is packed
            // right after the previous one.
            nextItem.LocalPos = localPos;
            localPos = localPos + nextItem.GetTreeSize();
            nextIndex = nextIndex + 1;
        }

        return true;
    }
}
