/*
 * Drives a ScrollRect as a wheel of items, looping or bounded. m_itemList holds one RoundItem per
 * data index, but only the items within m_halfShowNum slots of the centre borrow a display object
 * from a pool, and the template itself is the pool's first entry. Each frame Update calls
 * UpdateAllShownItemsPos. That call wraps the position in loop mode, eases toward a target or the
 * nearest item when not dragging, and commits a ToggleGroup selection on arrival. PlaceShownItems
 * then places, recycles and fades the objects. Init must succeed first; until then the other
 * methods return early or find no items.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SLua;

/// <summary>
/// 简易无限循环滚动列表：选中的Item停在视口中间，两边各显示(showItemNum - 1) / 2个，离中间越远越透明（alphaCurve）。
/// 停止滚动后对齐到最近的Item；单选组样式时对齐到的Item即为选中。模板tmpItemObjectRtf，显示对象用完回收到池里。
/// </summary>
[CustomLuaClass]
public class RoundListEX : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public RectTransform tmpItemObjectRtf;                      //模板
    public CircleItemType itemType;                             //点击样式
    public bool isVertical = true;                              //滚动方向
    public int showItemNum = 5;                                 //显示的个数
    public float speed = 600f;                                  //对齐滚动速度
    public AnimationCurve alphaCurve;                           //透明度曲线（按离中间的距离，0~1）
    public bool isLoop = true;                                  //是否循环
    public bool isFade = true;                                  //是否渐变

    private ScrollRect m_scrollRect;
    private RectTransform m_containerTrans;
    /// <summary>
    /// Called with (item, index, selected) when an item first gets a display object, and again from
    /// SetItemDirty.
    /// </summary>
    private Action<RoundItem, int, bool> m_onUpdateItemByIndex;
    /// <summary>
    /// Called with (item, index, selected) for clicks, Toggle flips and ToggleGroup selection
    /// changes.
    /// </summary>
    private Action<RoundItem, int, bool> m_onClickItem;
    private int m_itemTotalCount;
    /// <summary>
    /// Index of the selected item in ToggleGroup style; it is reset to 0 by resetPos and whenever
    /// it falls outside a new count.
    /// </summary>
    private int m_curSelItemBtn;
    /// <summary>
    /// Unused display objects, parked off-view rather than deactivated.
    /// </summary>
    private readonly List<RectTransform> m_itemObjRtfPool = new List<RectTransform>();
    /// <summary>
    /// Kept across SetItemCount, so selection state survives a resize done without resetPos.
    /// </summary>
    private readonly List<RoundItem> m_itemList = new List<RoundItem>();
    private readonly List<RoundItem> m_showItemList = new List<RoundItem>();
    private bool m_isInit;
    private bool m_isDraging;
    private bool m_isTmpItemBtn;
    /// <summary>
    /// Viewport extent along the scroll axis, read once in Init; m_itemDistance is the template's
    /// extent on the same axis.
    /// </summary>
    private float m_viewSize;
    private float m_itemDistance;
    private int m_halfShowNum;
    /// <summary>
    /// Set by MovePanelToItemIndex; while it is true the eased snap heads for m_toTargetPos instead
    /// of the nearest item.
    /// </summary>
    private bool m_isToTarget;
    private float m_toTargetPos;

    public void Init(int itemCount, int selectIndex, Action<RoundItem, int, bool> onUpdateItemByIndex, Action<RoundItem, int, bool> onClick)
    {
        if (tmpItemObjectRtf == null)
        {
            Debug.LogError("RoundListEX Init Failed! TmpItem is NULL!");
            return;
        }
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null)
        {
            Debug.LogError("RoundListEX Init Failed! ScrollRect component not found!");
            return;
        }
        // Unrestricted lets the content run past its ends so that UpdateAllShownItemsPos can wrap
        // it; without loop the ScrollRect keeps its own movement type.
        if (isLoop)
            m_scrollRect.movementType = ScrollRect.MovementType.Unrestricted;
        m_scrollRect.vertical = isVertical;
        m_scrollRect.horizontal = !isVertical;
        m_isInit = true;
        // Integer halving: showItemNum 5 gives 2 items on each side, and 4 gives 1, so an even
        // count shows one item fewer.
        m_halfShowNum = (showItemNum - 1) / 2;
        ResetShowItem();
        // The template becomes the first pooled display object, so it is used before any clone is
        // made.
        if (m_itemObjRtfPool.Count == 0) PushItemObjRtf(tmpItemObjectRtf);
        m_isTmpItemBtn = tmpItemObjectRtf.GetComponent<Button>() != null;
        m_itemDistance = isVertical ? tmpItemObjectRtf.rect.height : tmpItemObjectRtf.rect.width;
        m_containerTrans = m_scrollRect.content;
        RectTransform view = m_scrollRect.viewport != null ? m_scrollRect.viewport : (RectTransform)transform;
        m_viewSize = isVertical ? view.rect.height : view.rect.width;
        // Content anchors and pivot go to the top centre (vertical) or the left middle
        // (horizontal), the point that positions are measured from.
        Vector2 start = isVertical ? new Vector2(0.5f, 1) : new Vector2(0, 0.5f);
        m_containerTrans.anchorMin = m_containerTrans.anchorMax = m_containerTrans.pivot = start;
        tmpItemObjectRtf.anchorMin = tmpItemObjectRtf.anchorMax = start;
        tmpItemObjectRtf.pivot = new Vector2(0.5f, 0.5f);
        m_onUpdateItemByIndex = onUpdateItemByIndex;
        m_onClickItem = onClick;
        // resetPos clears the items and the selection; the forced, immediate SelectItem then
        // reports the start item or jumps to it.
        SetItemCount(itemCount, true);
        SelectItem(selectIndex, true, true, true);
    }

    public void SetItemCount(int itemCount)
    {
        SetItemCount(itemCount, false);
    }

    /// <summary>
    /// 设置Item总数；resetPos时清掉选中并回到第一个
    /// </summary>
    public void SetItemCount(int itemCount, bool resetPos)
    {
        if (!m_isInit) return;
        // Display objects are recycled first, because items may be dropped below.
        ResetShowItem();
        if (resetPos)
        {
            m_itemList.Clear();
            m_curSelItemBtn = 0;
        }
        // Without resetPos, existing items keep their state; only missing indices are created, and
        // surplus ones are trimmed.
        while (m_itemList.Count < itemCount)
        {
            RoundItem item = new RoundItem();
            item.Init(m_itemList.Count, null, isVertical);
            m_itemList.Add(item);
        }
        if (m_itemList.Count > itemCount) m_itemList.RemoveRange(itemCount, m_itemList.Count - itemCount);
        m_itemTotalCount = m_itemList.Count;
        // Loop mode adds one extra item of run so the last item can pass on to the first. For
        // example, 10 items of 100 in a 500 view give 1500, or 1400 without loop; the added view
        // size lets both end items reach the centre.
        float size = (isLoop ? m_itemTotalCount : Mathf.Max(0, m_itemTotalCount - 1)) * m_itemDistance + m_viewSize;
        m_containerTrans.sizeDelta = isVertical ? new Vector2(m_containerTrans.sizeDelta.x, size) : new Vector2(size, m_containerTrans.sizeDelta.y);
        // Position returns to the first item and any pending move is dropped, even without
        // resetPos.
        SetPos(0);
        m_isToTarget = false;
        if (m_itemTotalCount == 0) return;
        if (m_curSelItemBtn >= m_itemTotalCount) m_curSelItemBtn = 0;
        // ToggleGroup jumps straight to the selected item and marks it. The forced update then
        // places items without easing and without firing click callbacks.
        if (itemType == CircleItemType.ToggleGroup) SetPos(m_curSelItemBtn * m_itemDistance);
        if (itemType == CircleItemType.ToggleGroup) m_itemList[m_curSelItemBtn].IsSelected = true;
        UpdateAllShownItemsPos(true);
    }

    /// <summary>
    /// 回收所有显示对象
    /// </summary>
    public void ResetShowItem()
    {
        foreach (RoundItem item in m_showItemList)
        {
            // The object goes back to the pool before the item releases it; the RoundItem keeps
            // its own state.
            PushItemObjRtf(item.ItemObjectRtf);
            item.RemoveItemObject();
        }
        m_showItemList.Clear();
    }

    /// <summary>
    /// 正在显示的Item重新回调更新
    /// </summary>
    public void SetItemDirty(int itemIndex)
    {
        // Only items currently on screen are refreshed; the others get the update callback when
        // they next come into view.
        if (itemIndex >= 0 && itemIndex < m_itemTotalCount && m_itemList[itemIndex].ItemObjectRtf != null)
            RunUpdateItemCallback(m_itemList[itemIndex], itemIndex);
    }

    /// <summary>
    /// 滚动到某个Item（isImmediate时立即到达）
    /// </summary>
    public void MovePanelToItemIndex(int itemIndex, bool isImmediate)
    {
        if (!m_isInit) return;
        // StopMovement drops drag inertia so that it cannot fight the eased move.
        m_scrollRect.StopMovement();
        // A negative index or an empty list only resets to the start and sets no target.
        if (itemIndex < 0 || m_itemTotalCount == 0)
        {
            SetPos(0);
            return;
        }
        // Out-of-range indexes clamp to the last item; a position of k * m_itemDistance centres
        // item k.
        itemIndex = Mathf.Min(itemIndex, m_itemTotalCount - 1);
        m_toTargetPos = m_itemDistance * itemIndex;
        if (isImmediate) SetPos(m_toTargetPos);
        // The target stays set even when the move is immediate, so the next Update finishes there
        // and commits a ToggleGroup selection.
        m_isToTarget = true;
    }

    /// <summary>
    /// The shorter overloads default to isOn true, isForce false and isImmediate false.
    /// </summary>
    public void SelectItem(int itemIndex)
    {
        SelectItem(itemIndex, true, false, false);
    }

    public void SelectItem(int itemIndex, bool isOn)
    {
        SelectItem(itemIndex, isOn, false, false);
    }

    public void SelectItem(int itemIndex, bool isOn, bool isForce)
    {
        SelectItem(itemIndex, isOn, isForce, false);
    }

    public void SelectItem(int itemIndex, bool isOn, bool isForce, bool isImmediate)
    {
        if (itemIndex < 0 || itemIndex >= m_itemTotalCount) return;
        RoundItem item = m_itemList[itemIndex];
        // A forced Toggle sets its state directly; isOn is read only on this path.
        if (itemType == CircleItemType.Toggle && isForce)
        {
            item.IsSelected = isOn;
            RunClickCallback(item, itemIndex, isOn);
        }
        else if (itemType == CircleItemType.ToggleGroup)
        {
            // A forced reselect of the current ToggleGroup item only repeats its callback. Any
            // other ToggleGroup pick scrolls, and the selection changes when the scroll arrives.
            if (m_curSelItemBtn == itemIndex && isForce)
                RunClickCallback(item, itemIndex, true);
            else
                MovePanelToItemIndex(itemIndex, isImmediate);
        }
        else
        {
            // Other cases act as a click, so an unforced Toggle flips whatever isOn says.
            OnClick(item, itemIndex, isForce);
        }
    }

    /// <summary>
    /// Also serves as the click handler that each display object receives in PlaceShownItems. A
    /// ToggleGroup click scrolls the item to the centre, a Toggle flips and reports, and other
    /// styles always report true.
    /// </summary>
    private void OnClick(RoundItem item, int index, bool isForce)
    {
        if (itemType == CircleItemType.ToggleGroup)
        {
            MovePanelToItemIndex(index, false);
        }
        else if (itemType == CircleItemType.Toggle)
        {
            item.IsSelected = !item.IsSelected;
            RunClickCallback(item, index, item.IsSelected);
        }
        else
        {
            RunClickCallback(item, index, true);
        }
    }

    private float GetPos()
    {
        // Horizontal x is negated so the position grows as the list advances, in either direction.
        return isVertical ? m_containerTrans.anchoredPosition.y : -m_containerTrans.anchoredPosition.x;
    }

    private void SetPos(float pos)
    {
        m_containerTrans.anchoredPosition = isVertical ? new Vector2(m_containerTrans.anchoredPosition.x, pos) : new Vector2(-pos, m_containerTrans.anchoredPosition.y);
    }

    /// <summary>
    /// 循环时越过两端的位置绕回来；停止拖动后向目标（或最近的Item）对齐，单选组对齐后选中；再摆放显示的Item
    /// </summary>
    private void UpdateAllShownItemsPos(bool isForce = false)
    {
        float pos = GetPos();
        float loopSize = m_itemDistance * m_itemTotalCount;
        // Loop wrap: with 10 items of 100, a position of -30 becomes 970, and the target shifts by
        // the same 1000 so a pending move keeps its place relative to the items.
        if (isLoop && loopSize > 0 && (pos < 0 || pos >= loopSize))
        {
            float wrapped = Mathf.Repeat(pos, loopSize);
            m_toTargetPos += wrapped - pos;
            pos = wrapped;
            SetPos(pos);
        }
        // Nearest item to the centre: pos 240 with distance 100 gives floor(2.9) = 2, while 250
        // gives 3.
        int curSelect = m_itemDistance > 0 ? Mathf.FloorToInt((pos + m_itemDistance * 0.5f) / m_itemDistance) : 0;
        // No snapping happens while dragging or on a forced pass.
        if (!m_isDraging && !isForce && m_itemTotalCount > 0)
        {
            float toPos = m_isToTarget ? m_toTargetPos : curSelect * m_itemDistance;
            // In loop mode the shorter way round is taken: going from 950 to 0 in a 1000 loop, the
            // target becomes 1000, which is 50 ahead.
            if (isLoop && Mathf.Abs(toPos - pos) > loopSize / 2)
                toPos += toPos > pos ? -loopSize : loopSize;
            pos = Mathf.MoveTowards(pos, toPos, speed * Time.deltaTime);
            SetPos(pos);
            curSelect = Mathf.FloorToInt((pos + m_itemDistance * 0.5f) / m_itemDistance);
            // MoveTowards returns the target exactly once it is within one step, so this equality
            // does become true.
            if (pos == toPos)
            {
                m_isToTarget = false;
                // Wraps the slot into range; for example, pos 1000 gives slot 10, which is index
                // 0.
                int index = (curSelect % m_itemTotalCount + m_itemTotalCount) % m_itemTotalCount;
                if (itemType == CircleItemType.ToggleGroup && m_curSelItemBtn != index)
                {
                    // The old item is reported deselected before the new one is reported selected.
                    m_itemList[m_curSelItemBtn].IsSelected = false;
                    RunClickCallback(m_itemList[m_curSelItemBtn], m_curSelItemBtn, false);
                    m_itemList[index].IsSelected = true;
                    RunClickCallback(m_itemList[index], index, true);
                    m_curSelItemBtn = index;
                }
            }
        }
        PlaceShownItems(curSelect, pos);
    }

    /// <summary>
    /// 显示curSelect两边的Item：回收范围外的显示对象，范围内的放到各自位置（新显示的回调更新），设置透明度
    /// </summary>
    private void PlaceShownItems(int curSelect, float pos)
    {
        // Maps each item to the first slot it falls in. With fewer items than slots, an item
        // appears only once: 3 items with curSelect 0 and two slots per side put item 1 at -2,
        // item 2 at -1 and item 0 at 0.
        Dictionary<RoundItem, int> slots = new Dictionary<RoundItem, int>();
        for (int slot = curSelect - m_halfShowNum; slot <= curSelect + m_halfShowNum; slot++)
        {
            // Without loop, slots before the first item or after the last one stay empty.
            if (m_itemTotalCount == 0 || (!isLoop && (slot < 0 || slot >= m_itemTotalCount))) continue;
            RoundItem item = m_itemList[(slot % m_itemTotalCount + m_itemTotalCount) % m_itemTotalCount];
            if (!slots.ContainsKey(item)) slots[item] = slot;
        }
        // Iterates backwards so that RemoveAt skips no entries; items still in range keep their
        // objects.
        for (int i = m_showItemList.Count - 1; i >= 0; i--)
        {
            if (slots.ContainsKey(m_showItemList[i])) continue;
            PushItemObjRtf(m_showItemList[i].ItemObjectRtf);
            m_showItemList[i].RemoveItemObject();
            m_showItemList.RemoveAt(i);
        }
        // Half the shown span: 5 items of 100 give 250.
        float maxOffsetPos = showItemNum * m_itemDistance * 0.5f;
        foreach (KeyValuePair<RoundItem, int> pair in slots)
        {
            RoundItem item = pair.Key;
            // Placed by slot rather than by wrapped index, so in loop mode the items past the end
            // continue beyond the last one.
            item.LocalPos = m_viewSize * 0.5f + pair.Value * m_itemDistance;
            if (item.ItemObjectRtf == null)
            {
                RectTransform objItem = PopItemObjRtf();
                objItem.name = item.Index.ToString();
                item.SetItemObject(objItem, m_isTmpItemBtn, true, OnClick);
                m_showItemList.Add(item);
                // The update callback runs only when an item gains an object, not on every frame.
                RunUpdateItemCallback(item, item.Index);
            }
            // The curve is read at the distance from the centre as a share of the half span: pos
            // 230 and slot 4 give |400 - 230| / 250 = 0.68.
            if (isFade && alphaCurve != null && maxOffsetPos > 0)
                item.SetAlpha(alphaCurve.Evaluate(Mathf.Abs(pair.Value * m_itemDistance - pos) / maxOffsetPos));
        }
    }

    private void RunUpdateItemCallback(RoundItem item, int index)
    {
        if (m_onUpdateItemByIndex != null) m_onUpdateItemByIndex(item, index, item.IsSelected);
    }

    private void RunClickCallback(RoundItem item, int index, bool isSel)
    {
        if (m_onClickItem != null) m_onClickItem(item, index, isSel);
    }

    private void Update()
    {
        if (m_isInit) UpdateAllShownItemsPos();
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // A drag cancels any pending move, so on release the snap goes to the nearest item
        // instead.
        m_isDraging = true;
        m_isToTarget = false;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        m_isDraging = false;
        m_isToTarget = false;
    }

    private void PushItemObjRtf(RectTransform item)
    {
        if (item == null) return;
        // Parked off-view instead of deactivated.
        item.anchoredPosition = new Vector2(-2000, -2000);
        m_itemObjRtfPool.Add(item);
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
        // When the pool is empty, the template is cloned under its own parent.
        return Instantiate(tmpItemObjectRtf.gameObject, tmpItemObjectRtf.parent).GetComponent<RectTransform>();
    }
}
