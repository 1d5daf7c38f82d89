/*
 * Shows a single-axis list of any length while creating only as many display objects as fit the
 * viewport. Init sets the axis and anchors from scrollType and builds one ListItem per row.
 * UpdateItemsPos lays out the row offsets and sizes the content. UpdateAllShownItemsPos runs at
 * once or from Update, when the content moves or m_forceRefresh is set; it lends pooled clones of
 * the template to rows in view and takes them back from rows that leave. Selection lives in each
 * ListItem and, for the radio-group style, in m_curSelItemBtn; the update and click callbacks
 * given to Init report it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 单列滚动列表（TreeListEX去掉分类）：只给视口内的Item借用显示对象（模板tmpItemObjectRtf，用完回收到池里），
/// Item进入视口时回调更新，点击按itemType（按钮、开关、单选组）回调。
/// </summary>
[CustomLuaClass]
public class ScrollListEX : MonoBehaviour
{
    public RectTransform tmpItemObjectRtf;                   //模板
    public TreeScrollType scrollType;                        //滚动方向
    public TreeItemType itemType;                            //点击样式

    /// <summary>
    /// Every row in index order; a row keeps its offset and state whether or not it is shown.
    /// </summary>
    private readonly List<ListItem> m_itemList = new List<ListItem>();
    /// <summary>
    /// Rows currently holding a display object; each of them is also in m_itemList.
    /// </summary>
    private readonly List<ListItem> m_showItemList = new List<ListItem>();
    /// <summary>
    /// Idle display objects parked off-screen; after Init the template itself is among them.
    /// </summary>
    private readonly List<RectTransform> m_itemObjRtfPool = new List<RectTransform>();
    private Action<ListItem, int, bool> m_onUpdateItemByIndex;   //更新显示的回调，最后一个参数表示是否被选中
    private Action<ListItem, int, bool> m_onClickItem;           //点击的回调，isSel表示是否被选中

    private ScrollRect m_scrollRect;
    private RectTransform m_containerTrans;
    private RectTransform m_viewPortRectTransform;
    private float m_viewPortSize;
    private bool m_isVertical;
    /// <summary>
    /// -1 for TopToBottom and RightToLeft, 1 otherwise; a scroll distance d becomes the anchored
    /// coordinate -m_numSign * d, so scrolling 400 down a top-to-bottom list gives y = 400.
    /// </summary>
    private int m_numSign;                                    //方向
    /// <summary>
    /// Row size along the scroll axis, measured from the template once in Init and given to every
    /// ListItem.
    /// </summary>
    private float m_tmpItemSize;
    private bool m_isTmpItemBtn;
    /// <summary>
    /// Index of the radio-group selection, -1 for none; InsertItem and RemoveItem shift it along
    /// with the rows.
    /// </summary>
    private int m_curSelItemBtn = -1;                         //单选组当前选中的
    private bool m_isInit;
    private bool m_forceRefresh;
    /// <summary>
    /// Content position at the last layout pass; Update compares against it to notice scrolling.
    /// </summary>
    private Vector2 m_lastPos;

    public void Init(int itemCount, int selectIndex, Action<ListItem, int, bool> onUpdateItemByIndex, Action<ListItem, int, bool> onClick)
    {
        if (tmpItemObjectRtf == null)
        {
            Debug.LogError("ScrollListEX Init Failed! TmpItem is NULL!");
            return;
        }
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null)
        {
            Debug.LogError("ScrollListEX Init Failed! ScrollRect component not found!");
            return;
        }
        // Must be set before SetItemCount and SelectItem below, which return early otherwise.
        m_isInit = true;
        ResetShowItem();
        m_itemList.Clear();
        m_curSelItemBtn = -1;
        // The template serves as the first display object. ResetShowItem above has already
        // returned any borrowed objects, and the pool is filled only when empty, so a repeated
        // Init does not add the template twice.
        if (m_itemObjRtfPool.Count == 0) PushItemObjRtf(tmpItemObjectRtf);
        // Handed to each row's SetItemObject together with OnClick.
        m_isTmpItemBtn = tmpItemObjectRtf.GetComponent<Button>() != null;

        m_isVertical = scrollType == TreeScrollType.TopToBottom || scrollType == TreeScrollType.BottomToTop;
        m_numSign = scrollType == TreeScrollType.TopToBottom || scrollType == TreeScrollType.RightToLeft ? -1 : 1;
        m_scrollRect.horizontal = !m_isVertical;
        m_scrollRect.vertical = m_isVertical;
        m_containerTrans = m_scrollRect.content;
        // Without a viewport, this object's own rect bounds the visible area.
        m_viewPortRectTransform = m_scrollRect.viewport != null ? m_scrollRect.viewport : (RectTransform)transform;
        // Pivots and anchors move to the start side before sizes are read. The container's anchors
        // then match along the axis, so its sizeDelta there equals its length, which
        // GetItemListTotalSize relies on.
        AdjustPivotAndAnchor(m_containerTrans);
        AdjustPivotAndAnchor(tmpItemObjectRtf);
        m_viewPortSize = m_isVertical ? m_viewPortRectTransform.rect.height : m_viewPortRectTransform.rect.width;
        m_tmpItemSize = m_isVertical ? tmpItemObjectRtf.rect.height : tmpItemObjectRtf.rect.width;

        m_onUpdateItemByIndex = onUpdateItemByIndex;
        m_onClickItem = onClick;
        SetItemCount(itemCount, true);
        // Forced, so the click callback fires for the initial selection even with no change; an
        // index outside the list, such as -1, selects nothing.
        SelectItem(selectIndex, true, true);
    }

    public void SetItemCount(int itemCount)
    {
        SetItemCount(itemCount, false);
    }

    /// <summary>
    /// 设置Item总数；resetPos时清掉选中并回到开头
    /// </summary>
    public void SetItemCount(int itemCount, bool resetPos)
    {
        if (!m_isInit) return;
        ResetShowItem();
        if (resetPos)
        {
            m_curSelItemBtn = -1;
            m_containerTrans.anchoredPosition = Vector2.zero;
        }
        while (m_itemList.Count > itemCount) m_itemList.RemoveAt(m_itemList.Count - 1);
        while (m_itemList.Count < itemCount)
        {
            ListItem item = new ListItem();
            item.Init(m_itemList.Count, null, m_tmpItemSize, m_isVertical);
            m_itemList.Add(item);
        }
        // A selection past the new end is dropped.
        if (m_curSelItemBtn >= m_itemList.Count) m_curSelItemBtn = -1;
        UpdateItemsPos();
        // Lays out and lends objects at once instead of waiting for Update.
        UpdateAllShownItemsPos();
    }

    /// <summary>
    /// 回收所有显示对象，下一帧重新分配
    /// </summary>
    public void ResetShowItem()
    {
        foreach (ListItem item in m_showItemList)
        {
            PushItemObjRtf(item.ItemObjectRtf);
            item.RemoveItemObject();
        }
        m_showItemList.Clear();
        // Makes Update reassign objects on the next frame even if the content has not moved.
        m_forceRefresh = true;
    }

    /// <summary>
    /// 正在显示的Item重新回调更新
    /// </summary>
    public void SetItemDirty(int index)
    {
        // Rows without a display object are skipped; they get the update callback when they next
        // scroll into view.
        if (index >= 0 && index < m_itemList.Count && m_itemList[index].ItemObjectRtf != null)
            RunUpdateCallback(m_itemList[index], index);
    }

    /// <summary>
    /// 在index处插入一个Item，后面的序号加一
    /// </summary>
    public void InsertItem(int index)
    {
        // index may equal the count, which appends.
        if (!m_isInit || index < 0 || index > m_itemList.Count) return;
        ResetShowItem();
        m_itemList.Insert(index, new ListItem());
        // Re-initialises the new row and every later one for its new index, keeping each one's
        // active flag.
        Reindex(index);
        // Example: with row 3 selected, inserting at 2 or 3 moves the selection to 4.
        if (m_curSelItemBtn >= index) m_curSelItemBtn++;
        // Display objects come back on the next Update through the flag ResetShowItem set.
        UpdateItemsPos();
    }

    /// <summary>
    /// 删除index处的Item，后面的序号减一
    /// </summary>
    public void RemoveItem(int index)
    {
        if (!m_isInit || index < 0 || index >= m_itemList.Count) return;
        ResetShowItem();
        m_itemList.RemoveAt(index);
        Reindex(index);
        // Removing the selected row clears the selection; removing an earlier row moves it back by
        // one.
        if (m_curSelItemBtn == index) m_curSelItemBtn = -1;
        else if (m_curSelItemBtn > index) m_curSelItemBtn--;
        UpdateItemsPos();
    }

    /// <summary>
    /// 移动使Item位于视口开始处offset的位置（0 ~ 视口大小），不超出列表两端
    /// </summary>
    public void MovePanelToItemIndex(int index, float offset)
    {
        if (!m_isInit) return;
        // Stops the ScrollRect's inertia so leftover velocity does not carry the content away from
        // the position set here.
        m_scrollRect.StopMovement();
        if (index < 0 || m_itemList.Count == 0)
        {
            m_containerTrans.anchoredPosition = Vector2.zero;
            return;
        }
        index = Mathf.Min(index, m_itemList.Count - 1);
        offset = Mathf.Clamp(offset, 0, m_viewPortSize);
        // Example: a row at 500, offset 100, list length 1000, viewport 300 gives pos = clamp(400,
        // 0, 700) = 400; a list shorter than the viewport always gives 0.
        float pos = Mathf.Clamp(m_itemList[index].LocalPos - offset, 0, Mathf.Max(0, GetItemListTotalSize() - m_viewPortSize));
        // The cross-axis coordinate is reset to 0.
        m_containerTrans.anchoredPosition = AxisVector(-m_numSign * pos, 0);
    }

    /// <summary>
    /// 选中（isOn）或取消一个Item：开关样式直接设置，其余样式只处理选中；isForce时状态未变也回调
    /// </summary>
    public void SelectItem(int index, bool isOn, bool isForce)
    {
        if (!m_isInit || index < 0 || index >= m_itemList.Count) return;
        ListItem item = m_itemList[index];
        // Toggle rows take isOn as given; without isForce an unchanged state produces no callback.
        if (itemType == TreeItemType.Toggle)
        {
            if (item.IsSelected == isOn && !isForce) return;
            item.IsSelected = isOn;
            RunClickCallback(item, index, isOn);
            return;
        }
        // Other styles go through OnClick; isOn false does nothing for them.
        if (isOn) OnClick(item, index, isForce);
    }

    /// <summary>
    /// 取消所有选中，回调取消
    /// </summary>
    public void CancelClick()
    {
        m_curSelItemBtn = -1;
        for (int i = 0; i < m_itemList.Count; i++)
        {
            // Only rows that were selected get the false callback.
            if (!m_itemList[i].IsSelected) continue;
            m_itemList[i].IsSelected = false;
            RunClickCallback(m_itemList[i], i, false);
        }
    }

    public void SetItemActive(int index, bool isActive)
    {
        if (!m_isInit || index < 0 || index >= m_itemList.Count || m_itemList[index].IsActive == isActive) return;
        // An inactive row keeps its offset but takes no space, so later rows close the gap;
        // display objects are reassigned on the next Update.
        m_itemList[index].IsActive = isActive;
        UpdateItemsPos();
        ResetShowItem();
    }

    /// <summary>
    /// Also passed to each row's SetItemObject when it gets a display object.
    /// </summary>
    private void OnClick(ListItem item, int index, bool isForce)
    {
        if (itemType == TreeItemType.ToggleGroup)
        {
            // Clicking the selected radio row again does nothing unless forced.
            if (index == m_curSelItemBtn)
            {
                if (isForce) RunClickCallback(item, index, true);
                return;
            }
            // The old row is switched off and reported before the new one is reported on.
            if (m_curSelItemBtn != -1)
            {
                ListItem lastItem = m_itemList[m_curSelItemBtn];
                lastItem.IsSelected = false;
                RunClickCallback(lastItem, m_curSelItemBtn, false);
            }
            item.IsSelected = true;
            m_curSelItemBtn = index;
            RunClickCallback(item, index, true);
        }
        else if (itemType == TreeItemType.Toggle)
        {
            item.IsSelected = !item.IsSelected;
            RunClickCallback(item, index, item.IsSelected);
        }
        else
        {
            // Plain buttons keep no selection; every click reports true.
            RunClickCallback(item, index, true);
        }
    }

    private void Reindex(int from)
    {
        for (int i = from; i < m_itemList.Count; i++)
        {
            bool isActive = m_itemList[i].IsActive;
            // Init rewrites the row for its new index; IsActive is saved around it so hidden rows
            // stay hidden.
            m_itemList[i].Init(i, null, m_tmpItemSize, m_isVertical);
            m_itemList[i].IsActive = isActive;
        }
    }

    /// <summary>
    /// 按显示的Item排出各自的位置，设置容器大小，并使滚动位置不超出末尾
    /// </summary>
    private void UpdateItemsPos()
    {
        float pos = 0;
        foreach (ListItem item in m_itemList)
        {
            item.LocalPos = pos;
            // Offsets are running sums of active sizes: rows of 100 with row 1 hidden get offsets
            // 0, 100, 100 and a total of 200.
            if (item.IsActive) pos += item.GetItemSize();
        }
        Vector2 size = m_containerTrans.sizeDelta;
        m_containerTrans.sizeDelta = m_isVertical ? new Vector2(size.x, pos) : new Vector2(pos, size.y);
        // Current scroll distance from the start, with the same sign as pos.
        float curPos = -m_numSign * (m_isVertical ? m_containerTrans.anchoredPosition.y : m_containerTrans.anchoredPosition.x);
        // Only the far end is clamped. After the list shrinks, the content is pulled back so the
        // end of the list meets the viewport's end, or back to 0 when the list is shorter than the
        // viewport.
        if (curPos > Mathf.Max(0, pos - m_viewPortSize))
            m_containerTrans.anchoredPosition = AxisVector(-m_numSign * Mathf.Max(0, pos - m_viewPortSize), 0);
    }

    /// <summary>
    /// 回收离开视口的显示对象，给进入视口的Item借用显示对象并回调更新
    /// </summary>
    private void UpdateAllShownItemsPos()
    {
        m_lastPos = m_containerTrans.anchoredPosition;
        float curListOffset = -m_numSign * (m_isVertical ? m_lastPos.y : m_lastPos.x);
        // Walks backwards so RemoveAt skips no row; hidden rows and rows out of view give their
        // objects back.
        for (int i = m_showItemList.Count - 1; i >= 0; i--)
        {
            ListItem item = m_showItemList[i];
            if (item.IsActive && IsInView(item, curListOffset)) continue;
            PushItemObjRtf(item.ItemObjectRtf);
            item.RemoveItemObject();
            m_showItemList.RemoveAt(i);
        }
        for (int i = 0; i < m_itemList.Count; i++)
        {
            ListItem item = m_itemList[i];
            // Only rows that are active, in view and without an object borrow one, so rows that
            // stay visible get no new update callback.
            if (!item.IsActive || item.ItemObjectRtf != null || !IsInView(item, curListOffset)) continue;
            RectTransform itemRtf = PopItemObjRtf();
            itemRtf.name = i.ToString();
            Vector2 localPos = item.GetLocalPostion();
            // Multiplying by m_numSign places rows away from the start side that
            // AdjustPivotAndAnchor set.
            itemRtf.anchoredPosition = m_isVertical ? new Vector2(localPos.x, m_numSign * localPos.y) : new Vector2(m_numSign * localPos.x, localPos.y);
            item.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
            m_showItemList.Add(item);
            RunUpdateCallback(item, i);
        }
    }

    private bool IsInView(ListItem item, float curListOffset)
    {
        // Strict overlap with the visible span. With offset 200 and viewport 300, a row at 450 of
        // size 100 is in view. A row at 500 is not, and neither is one ending exactly at 200.
        return item.LocalPos + item.GetItemSize() > curListOffset && item.LocalPos < curListOffset + m_viewPortSize;
    }

    private void RunUpdateCallback(ListItem item, int index)
    {
        if (m_onUpdateItemByIndex != null) m_onUpdateItemByIndex(item, index, item.IsSelected);
    }

    private void RunClickCallback(ListItem item, int index, bool isSel)
    {
        if (m_onClickItem != null) m_onClickItem(item, index, isSel);
    }

    private float GetItemListTotalSize()
    {
        return m_isVertical ? m_containerTrans.sizeDelta.y : m_containerTrans.sizeDelta.x;
    }

    private Vector2 AxisVector(float along, float across)
    {
        return m_isVertical ? new Vector2(across, along) : new Vector2(along, across);
    }

    /// <summary>
    /// 轴心和锚点放到滚动开始的一边
    /// </summary>
    private void AdjustPivotAndAnchor(RectTransform rtf)
    {
        int axis = m_isVertical ? 1 : 0;
        // 1 puts pivot and anchors at the top for TopToBottom and at the right for RightToLeft;
        // any other type uses 0, the bottom or the left.
        float side = scrollType == TreeScrollType.TopToBottom || scrollType == TreeScrollType.RightToLeft ? 1 : 0;
        Vector2 pivot = rtf.pivot, min = rtf.anchorMin, max = rtf.anchorMax;
        pivot[axis] = side;
        min[axis] = max[axis] = side;
        rtf.pivot = pivot;
        rtf.anchorMin = min;
        rtf.anchorMax = max;
    }

    private void PushItemObjRtf(RectTransform itemRtf)
    {
        if (itemRtf == null) return;
        // Pooled objects are moved far outside the view instead of being deactivated.
        itemRtf.anchoredPosition = new Vector2(-2000, -2000);
        m_itemObjRtfPool.Add(itemRtf);
    }

    private RectTransform PopItemObjRtf()
    {
        int lastIndex = m_itemObjRtfPool.Count - 1;
        if (lastIndex > -1)
        {
            RectTransform rtf = m_itemObjRtfPool[lastIndex];
            m_itemObjRtfPool.RemoveAt(lastIndex);
            return rtf;
        }
        // An empty pool clones the template under the template's parent, so the pool grows only
        // when more rows are in view than objects exist.
        return Instantiate(tmpItemObjectRtf.gameObject, tmpItemObjectRtf.parent).GetComponent<RectTransform>();
    }

    private void Update()
    {
        if (!m_isInit) return;
        // Shown rows are recomputed only after a reset or when the content has moved since the
        // last pass.
        if (m_forceRefresh || m_containerTrans.anchoredPosition != m_lastPos)
        {
            m_forceRefresh = false;
            UpdateAllShownItemsPos();
        }
    }
}
