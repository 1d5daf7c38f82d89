/*
 * Presents a two-level tree inside a Unity ScrollRect: categories, each with a count of child
 * items. Only the headers and items that overlap the viewport are bound to pooled RectTransforms.
 * Init checks the templates, turns pivots and anchors toward the scroll start and builds the model
 * through SetItemCount. After that, Update runs one of four layout passes, chosen by categoryType,
 * whenever the content moves or m_forceRefresh is set. Each pass returns rects that left the view
 * to two last-in first-out pools, pops rects for entries that came into view and fills them
 * through the update callback. Clicks come back through OnClick, which applies the categoryType
 * and itemType rules, moves later categories and reports through the click callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 在使用中，请注意设置屏幕分辨率。
/// 否则会导致默认部分Item在显示范围内却不显示的BUG
/// </summary>
[CustomLuaClass]
public class TreeListEX : MonoBehaviour {

    #region 滑动数据

    /// <summary>
    /// 每一个Cagetory
    /// </summary>
    private List<TreeCategory> m_categoryList = new List<TreeCategory>();

    /// <summary>
    /// 缓存池
    /// </summary>
    private List<RectTransform> m_categoryRtfPool = new List<RectTransform>();

    /// <summary>
    /// 当前显示的Category
    /// </summary>
    private List<TreeCategory> m_showCategoryList = new List<TreeCategory>();

    /// <summary>
    /// 缓存池
    /// </summary>
    private List<RectTransform> m_itemObjRtfPool = new List<RectTransform>();

    /// <summary>
    /// 当前屏幕显示的Item
    /// </summary>
    private List<TreeItem> m_showItemList = new List<TreeItem>();

    /// <summary>
    /// The content anchoredPosition seen by the last pass. Update compares against it to detect
    /// scrolling, and SetItemCount zeroes it whenever it zeroes the content position.
    /// </summary>
    private Vector2 m_lastPos;

    /// <summary>
    /// Set only after all of Init's checks pass. Until then Update returns at once, so a failed
    /// Init leaves the list inert.
    /// </summary>
    private bool m_isInit;
    /// <summary>
    /// Makes the next Update run a layout pass even when the content has not moved. ResetShowItem
    /// and clicks that change the layout set it.
    /// </summary>
    private bool m_forceRefresh;

    /// <summary>
    /// ScrollRect found on this same GameObject during Init; the content and viewport below are
    /// taken from it.
    /// </summary>
    private ScrollRect m_scrollRect;
    /// <summary>
    /// The ScrollRect content. Its anchoredPosition along the scroll axis is the scroll offset
    /// times -m_numSign, and its sizeDelta on that axis is the list length.
    /// </summary>
    private RectTransform m_containerTrans;
    /// <summary>
    /// FixUp, FixUpDown and SuspendUp move an open category's header under this viewport so it
    /// stays fixed while the content scrolls.
    /// </summary>
    private RectTransform m_viewPortRectTransform;

    /// <summary>
    /// 更新显示的回調。最后一个参数表示是否被选中。
    /// </summary>
    private System.Action<TreeBase, int, int, bool> m_onUpdateItemByIndex;

    /// <summary>
    /// 点击的回调。isSel表示是否被选中。
    /// </summary>
    private System.Action<TreeBase, int, int, bool> m_onClickItem;

    #endregion

    #region 数据


    /// <summary>
    /// Number of categories. After SetItemCount it equals m_categoryList.Count, and it bounds every
    /// index check.
    /// </summary>
    private int m_categoryTotalCount;

    /// <summary>
    /// Length of the viewport along the scroll axis, read once in Init. The visible window is
    /// [offset, offset + m_viewPortSize].
    /// </summary>
    private float m_viewPortSize;

    /// <summary>
    /// True for TopToBottom and BottomToTop. It chooses which Vector2 component every position
    /// write uses.
    /// </summary>
    private bool m_isVertical;
    /// <summary>
    /// 方向
    /// </summary>
    private int m_numSign;

    /// <summary>
    /// Tmp Cagetory Size
    /// </summary>
    private float m_tmpCategorySize;
    /// <summary>
    /// Tmp Item Size
    /// </summary>
    private float m_tmpItemSize;

    /// <summary>
    /// Whether tmpItemObjectRtf carries a Button. It is passed to SetItemObject for every item
    /// rect, while headers always pass true.
    /// </summary>
    private bool m_isTmpItemBtn;

    #endregion



    #region public

    /// <summary>
    /// 临时Category
    /// </summary>
    public RectTransform tmpCategoryRtf;
    /// <summary>
    /// 临时Item
    /// </summary>
    public RectTransform tmpItemObjectRtf;

    /// <summary>
    /// 滚动类型
    /// </summary>
    public TreeScrollType scrollType;

    /// <summary>
    /// 单个Category下的Item排列方式
    /// </summary>
    public int itemPerLineCount = 1;
    /// <summary>
    /// 每个Item的样式
    /// </summary>
    public TreeItemType itemType;
    /// <summary>
    /// Category打开类型
    /// </summary>
    public TreeCategoryType categoryType = TreeCategoryType.FixUp;


    #endregion




    #region 当前选中的设置


    #region CategoryType:List

    /// <summary>
    /// List mode: index of the one open category, -1 when none. SetItemCount clears it when it
    /// falls past the new count.
    /// </summary>
    private int m_curOpenCategoryBtn = -1;

    #endregion


    #region CategoryType:FixUpDown

    /// <summary>
    /// The open category for FixUp, FixUpDown and SuspendUp, -1 when none. The ToggleGroup branch
    /// of OnItemClick also writes the clicked item's category here, so both uses share one value.
    /// </summary>
    private int m_curSelCategoryBtn = -1;

    #endregion




    #region ItemType:ToggleGroup


    /// <summary>
    /// ToggleGroup: index of the selected item inside category m_curSelCategoryBtn, -1 when none.
    /// </summary>
    private int m_curSelItemBtn = -1;

    #endregion


    #endregion




    /// <summary>
    /// Must run before anything else. It checks the setup, caches the ScrollRect parts, aligns
    /// pivots and anchors to scrollType, builds the model from itemList (one child count per
    /// category) and applies the starting selection. A selectCategory outside the list selects
    /// nothing, and selectItem -1 only clicks the category. Calling Init again drops all categories
    /// and selections and scrolls back to the start.
    /// </summary>
    public void Init(int[] itemList, int selectCategory, int selectItem, System.Action<TreeBase, int, int, bool> onUpdateItemByIndex, System.Action<TreeBase, int, int, bool> onClick) {

        // Each failed check logs and returns before m_isInit is set, so Update stays idle.
        if (tmpCategoryRtf == null) {
            Debug.LogError("TreeListEX Init Failed! TmpCategory is NULL!");
            return;
        }


        if (tmpItemObjectRtf == null) {
            Debug.LogError("TreeListEX Init Failed! TmpItem is NULL!");
            return;
        }

        if (itemPerLineCount < 1) {
            Debug.LogError("TreeListEX Init Failed! PerLineCount is not less than 0 !");
            return;
        }

        // The ScrollRect must sit on the same GameObject as this component.
        m_scrollRect = this.gameObject.GetComponent<ScrollRect>();
        if (m_scrollRect == null) {
            Debug.LogError("ScrollViewEX Init Failed! ScrollRect component not found!");
            return;
        }

        // The flag is set before the model is built; SetItemCount and SelectItem below rely on the
        // cached parts, not on this flag.
        m_isInit = true;

        // Rects still bound from an earlier Init go back to the pools before the model they belong
        // to is cleared.
        ResetShowItem();

        m_categoryList.Clear();
        m_categoryTotalCount = 0;

        #region List
        m_curOpenCategoryBtn = -1;
        #endregion

        #region FixUpDown
        m_curSelCategoryBtn = -1;
        #endregion

        #region ToggleGroup
        m_curSelItemBtn = -1;
        #endregion
        // Each pool gets its template only when that pool is empty, so a repeated Init does not
        // add the template twice.
        InitPool();


        m_isTmpItemBtn = tmpItemObjectRtf.GetComponent<Button>() != null;

        // Example: TopToBottom gives a vertical list with sign -1, so an entry 120 from the top is
        // placed at anchored y -120. BottomToTop gives sign 1 and y 120.
        m_isVertical = scrollType == TreeScrollType.TopToBottom || scrollType == TreeScrollType.BottomToTop;
        m_numSign = scrollType == TreeScrollType.TopToBottom || scrollType == TreeScrollType.RightToLeft ? -1 : 1;

        // Dragging is locked to the scroll axis, so only one anchoredPosition component ever
        // changes.
        m_scrollRect.horizontal = !m_isVertical;
        m_scrollRect.vertical = m_isVertical;

        m_containerTrans = m_scrollRect.content;
        m_viewPortRectTransform = m_scrollRect.viewport;

        // The size is read only here, so a later viewport resize is not seen by the visibility
        // tests.
        m_viewPortSize = m_isVertical ? m_viewPortRectTransform.rect.height : m_viewPortRectTransform.rect.width;

        // With pivots and anchors of the viewport, the content and both templates on the start
        // edge, anchoredPosition along the axis equals the distance from that edge times
        // m_numSign. Clones made by Instantiate copy this setup from the templates.
        AdjustPivot(m_viewPortRectTransform);
        AdjustPivot(m_containerTrans);

        AdjustAnchor(m_containerTrans);

        AdjustPivot(tmpCategoryRtf);
        AdjustAnchor(tmpCategoryRtf);

        AdjustPivot(tmpItemObjectRtf);
        AdjustAnchor(tmpItemObjectRtf);

        // The sizes are read after the pivot change, which does not alter a rect's size. They
        // become the header size and item size handed to every TreeCategory.
        m_tmpCategorySize = m_isVertical ? tmpCategoryRtf.rect.height : tmpCategoryRtf.rect.width;
        m_tmpItemSize = m_isVertical ? tmpItemObjectRtf.rect.height : tmpItemObjectRtf.rect.width;

        // The callbacks are stored before SetItemCount so the first layout pass can already fill
        // the bound rects.
        m_onUpdateItemByIndex = onUpdateItemByIndex;
        m_onClickItem = onClick;

        // resetPos true clears the old categories and scrolls to the start before building.
        SetItemCount(itemList, true);

        // Opens selectCategory and, for a valid selectItem, clicks that item; both go through the
        // click callback.
        SelectItem(selectCategory, selectItem, true, true);
    }



    /// <summary>
    /// 设置总个数
    /// </summary>
    /// <param name="itemList"></param>
    public void SetItemCount(int[] itemList) {
        // Keeps the current scroll position and the selection indices that still fit the new
        // count.
        SetItemCount(itemList, false);
    }

    /// <summary>
    /// Rebuilds the model to itemList.Length categories, where itemList[i] is the child count of
    /// category i. Existing TreeCategory objects are reused by index: extra ones are removed from
    /// the end, kept ones get their new count, and missing ones are appended collapsed. After that
    /// the content size is reset, the scroll position is clamped and a layout pass runs at once.
    /// </summary>
    public void SetItemCount(int[] itemList, bool resetPos) {

        // All rects are released first, since indices and positions may change. The pass at the
        // end rebinds whatever is visible.
        ResetShowItem();


        // Full reset: every category object and selection index is dropped, so all categories are
        // rebuilt as new and the view returns to the start.
        if (resetPos) {
            m_categoryList.Clear();
            m_categoryTotalCount = 0;

            #region CategoryType:List
            m_curOpenCategoryBtn = -1;
            #endregion

            m_curSelCategoryBtn = -1;

            #region ItemType:ToggleGroup
            m_curSelItemBtn = -1;
            #endregion

            m_containerTrans.anchoredPosition = Vector2.zero;

            m_lastPos = Vector2.zero;

        }

        // A null itemList throws here, before any model change.
        int tmpNewCount = itemList.Length;

        // Shrinking: categories are removed from the end. Any rect still bound to a category is
        // released before its object is dropped.
        while (m_categoryTotalCount > tmpNewCount) {
            m_categoryTotalCount--;

            RectTransform itemRtf = m_categoryList[m_categoryTotalCount].ObjectRtf;
            if (itemRtf != null) {
                PushItemObjRtf(itemRtf);
                m_categoryList[m_categoryTotalCount].RemoveItemObject();
            }
            m_categoryList.RemoveAt(m_categoryTotalCount);
        }
        // In FixUp and FixUpDown, kept categories keep their LocalPos; the other modes lay them
        // out again in the loop below.
        bool isFixUp = categoryType == TreeCategoryType.FixUp || categoryType == TreeCategoryType.FixUpDown;
        float curPos = 0;
        // Example for the other modes: active totals 50, 200 and 50 give LocalPos 0, 50 and 250.
        // An inactive category still gets a LocalPos but adds nothing, so the next one starts at
        // the same place.
        for (int i = 0; i < m_categoryTotalCount; i++) {
            m_categoryList[i].SetChildCount(itemList[i]);
            if (!isFixUp) {
                m_categoryList[i].LocalPos = curPos;
                curPos += m_categoryList[i].IsActive ? m_categoryList[i].GetTotalItemSize() : 0;
            }
        }


        // Fixed modes: new categories continue after the last kept one, at its LocalPos plus
        // GetTreeSize. An empty model starts at 0.
        if (isFixUp) {
            curPos = m_categoryTotalCount > 0 ? m_categoryList[m_categoryTotalCount - 1].LocalPos + m_categoryList[m_categoryTotalCount - 1].GetTreeSize() : 0;
        }

        // Growing: each new category starts at curPos and moves it on by one header size. Example:
        // header size 60, curPos 300 and two new categories put them at 300 and 360.
        while (m_categoryTotalCount < tmpNewCount) {

            TreeCategory category = new TreeCategory();
            // The object gets its index, child count and the template sizes so it can size itself
            // and its children along the scroll axis.
            category.Init(m_categoryTotalCount, itemList[m_categoryTotalCount], null, m_tmpCategorySize, m_tmpItemSize, m_isVertical);

            category.LocalPos = curPos;

            m_categoryList.Add(category);

            curPos += m_tmpCategorySize;

            m_categoryTotalCount++;
        }

        // The content length becomes the list total. In FixUp modes with an open category, that is
        // the open category plus one header.
        float listTotalSize = GetItemListTotalSize();
        Vector2 tmpSize = m_containerTrans.sizeDelta;

        if (m_isVertical) {
            tmpSize.y = listTotalSize;
        }
        else {
            tmpSize.x = listTotalSize;
        }

        m_containerTrans.sizeDelta = tmpSize;

        // A list shorter than the viewport is pinned to the start. Otherwise the offset is clamped
        // so the window does not run past the end. Example: total 1000, viewport 400, offset 800:
        // 800 + 400 > 1000, so the offset becomes 600.
        if (listTotalSize < m_viewPortSize) {
            m_containerTrans.anchoredPosition = Vector2.zero;
            m_lastPos = Vector2.zero;
        }
        else {
            if (m_isVertical) {
                // The size of the offset is used, so the test works for either sign of m_numSign.
                float curListPos = Mathf.Abs(m_containerTrans.anchoredPosition.y);
                if (curListPos + m_viewPortSize > listTotalSize) {
                    m_containerTrans.anchoredPosition = new Vector2(0, -m_numSign * (listTotalSize - m_viewPortSize));
                }
            }
            else {
                float curListPos = Mathf.Abs(m_containerTrans.anchoredPosition.x);
                if (curListPos + m_viewPortSize > listTotalSize) {
                    m_containerTrans.anchoredPosition = new Vector2(-m_numSign * (listTotalSize - m_viewPortSize), 0);
                }
            }
        }


        // With no categories there is nothing to bind. The m_forceRefresh set by ResetShowItem
        // still makes Update run a pass.
        if (m_categoryTotalCount == 0) {
            return;
        }

        #region CategoryType:List
        // Selection indices that now point past the list are cleared.
        if (m_curOpenCategoryBtn >= m_categoryTotalCount) {
            m_curOpenCategoryBtn = -1;
        }
        #endregion

        #region CategoryType:FixUpDown
        if (m_curSelCategoryBtn >= m_categoryTotalCount) {
            m_curSelCategoryBtn = -1;
        }
        #endregion



        // Rebinds the visible rects now instead of waiting for Update. m_forceRefresh is still
        // set, so Update repeats the pass on the next frame.
        UpdateAllShownItemsPos();

    }


    /// <summary>
    /// Unbinds every shown item and header, returns their rects to the pools and asks for a
    /// refresh, so the next Update rebinds whatever is visible. The model and selection indices are
    /// untouched. Call it after positions or flags changed behind rects that are already bound.
    /// </summary>
    public void ResetShowItem() {

        // Items are released before headers. Each rect goes back to its pool before
        // RemoveItemObject detaches it from its entry.
        for (int i = 0, count = m_showItemList.Count; i < count; i++) {
            RectTransform itemRtf = m_showItemList[i].ObjectRtf;
            if (itemRtf != null) {
                PushItemObjRtf(itemRtf);
                m_showItemList[i].RemoveItemObject();
            }
        }
        m_showItemList.Clear();

        for (int i = 0, count = m_showCategoryList.Count; i < count; i++) {
            RectTransform itemRtf = m_showCategoryList[i].ObjectRtf;
            if (itemRtf != null) {
                PushCategoryRtf(itemRtf);
                m_showCategoryList[i].RemoveItemObject();
            }
        }
        m_showCategoryList.Clear();

        // No rect is bound now, so without this flag an unmoved list would stay empty.
        m_forceRefresh = true;
    }


    /// <summary>
    /// Runs the update callback again for category categoryIndex and item itemindex, but only for
    /// those currently bound to a rect. Unbound entries are filled when they scroll into view.
    /// </summary>
    public void SetItemDirty(int categoryIndex, int itemindex) {
        if (categoryIndex < 0 || m_categoryTotalCount == 0 || categoryIndex >= m_categoryTotalCount) {
            return;
        }

        TreeCategory category = m_categoryList[categoryIndex];
        if (category.ObjectRtf != null) {
            RunUpdateCallback(category, categoryIndex, -1);
        }
        // An itemindex of -1 or out of range refreshes only the header.
        if (itemindex < 0 || category.ChildCount == 0 || itemindex >= category.ChildCount) {
            return;
        }
        TreeItem item = category.GetChildAt(itemindex);
        if (item.ObjectRtf != null) {
            RunUpdateCallback(item, categoryIndex, itemindex);
        }
    }



    /// <summary>
    /// Inserts a category with childCount children at categoryIndex, from 0 up to the count (the
    /// count appends). It rebuilds the count list and calls SetItemCount without a reset. Category
    /// objects stay tied to indices. Example: counts [3, 5] with 2 inserted at 1 give [3, 2, 5]:
    /// object 1 now has 2 children, and a new object 2 gets 5.
    /// </summary>
    public void InsertCategory(int categoryIndex, int childCount) {
        if (categoryIndex < 0 || categoryIndex > m_categoryTotalCount) {
            return;
        }

        List<int> list = new List<int>();
        for (int i = 0; i < m_categoryTotalCount; i++) {
            list.Add(m_categoryList[i].ChildCount);
        }

        list.Insert(categoryIndex, childCount);

        SetItemCount(list.ToArray());

        m_forceRefresh = true;
    }


    /// <summary>
    /// Removes category categoryIndex the same way. The counts shift down, object i takes the old
    /// count of i + 1, and the last object is dropped.
    /// </summary>
    public void RemoveCategory(int categoryIndex) {
        if (categoryIndex < 0 || categoryIndex >= m_categoryTotalCount) {
            return;
        }

        List<int> list = new List<int>();
        for (int i = 0; i < m_categoryTotalCount; i++) {
            list.Add(m_categoryList[i].ChildCount);
        }

        list.RemoveAt(categoryIndex);

        SetItemCount(list.ToArray());

        m_forceRefresh = true;
    }


    /// <summary>
    /// Adds one child to category categoryIndex and rebuilds through SetItemCount, keeping the
    /// scroll position.
    /// </summary>
    public void InsertItem(int categoryIndex, int itemIndex) {
        if (categoryIndex < 0 || categoryIndex >= m_categoryTotalCount) {
            return;
        }

        List<int> list = new List<int>();
        for (int i = 0; i < m_categoryTotalCount; i++) {
            list.Add(m_categoryList[i].ChildCount);
        }

        list[categoryIndex]++;

        SetItemCount(list.ToArray());

        m_forceRefresh = true;
    }


    /// <summary>
    /// Takes one child from category categoryIndex and rebuilds through SetItemCount.
    /// </summary>
    public void RemoveItem(int categoryIndex, int itemIndex) {
        if (categoryIndex < 0 || categoryIndex >= m_categoryTotalCount) {
            return;
        }

        List<int> list = new List<int>();
        for (int i = 0; i < m_categoryTotalCount; i++) {
            list.Add(m_categoryList[i].ChildCount);
        }

        list[categoryIndex]--;

        SetItemCount(list.ToArray());

        m_forceRefresh = true;
    }


    /// <summary>
    /// Shows or hides a whole category and deselects it. If it was the open fixed-mode category,
    /// that index is cleared as well. Later categories are moved, and all rects are released so the
    /// next pass rebinds from the new positions.
    /// </summary>
    public void SetCategoryActive(int categoryIndex, bool isActive) {
        int listCount = m_categoryList.Count;
        if (listCount <= categoryIndex) {
            return;
        }

        TreeCategory category = m_categoryList[categoryIndex];
        if (category == null) {
            return;
        }

        category.IsActive = isActive;
        category.IsSelected = false;

        if (m_curSelCategoryBtn == categoryIndex) {
            m_curSelCategoryBtn = -1;
        }

        // Example: this category at 100 with a total of 80. Active puts the next one at 180;
        // hidden puts it at 100, so the hidden category takes no space.
        float curPos = isActive ? category.LocalPos + category.GetTotalItemSize() : category.LocalPos;

        // Each later category follows the previous one's GetTotalItemSize.
        for (int cCount = categoryIndex + 1; cCount < listCount; cCount++) {
            category = m_categoryList[cCount];


            category.LocalPos = curPos;

            curPos += category.GetTotalItemSize();
        }

        ResetShowItem();
    }


    /// <summary>
    /// Shows or hides one item through TreeCategory.SetChildActive. Only when the category is open
    /// and that call reports a change are later categories moved to follow this one's new total and
    /// all rects rebound.
    /// </summary>
    public void SetItemActive(int categoryIndex, int itemIndex, bool isActive) {
        int listCount = m_categoryList.Count;
        if (listCount <= categoryIndex) {
            return;
        }

        TreeCategory category = m_categoryList[categoryIndex];
        if (category == null) {
            return;
        }

        bool result = category.SetChildActive(itemIndex, isActive);
        // A closed category's children take no space, so nothing after it moves.
        if (!category.IsSelected || !result) {
            return;
        }

        float curPos = category.LocalPos + category.GetTotalItemSize();

        for (int cCount = categoryIndex + 1; cCount < listCount; cCount++) {
            category = m_categoryList[cCount];


            category.LocalPos = curPos;

            curPos += category.GetTotalItemSize();
        }

        ResetShowItem();
    }

    /// <summary>
    /// 移动到目标Index
    /// </summary>
    /// <param name="categoryIndex"></param>
    /// <param name="itemIndex"></param>
    /// <param name="offset">偏移量（0 ~ 视口大小）</param>
    public void MovePanelToItemIndex(int categoryIndex, int itemIndex, float offset) {

        // Inertia is stopped first so the ScrollRect does not keep moving from the old position.
        m_scrollRect.StopMovement();

        // No categories, or a negative index, scrolls back to the start. An index past the end
        // targets the last category.
        if (categoryIndex < 0 || m_categoryTotalCount == 0) {
            m_containerTrans.anchoredPosition = Vector2.zero;
            return;
        }
        if (categoryIndex >= m_categoryTotalCount) {
            categoryIndex = m_categoryTotalCount - 1;
        }
        // offset is clamped to [0, m_viewPortSize].
        if (offset < 0) {
            offset = 0;
        }
        else if (offset > m_viewPortSize) {
            offset = m_viewPortSize;
        }

        TreeCategory category = m_categoryList[categoryIndex];
        // A closed or empty category, or a negative itemIndex, scrolls to the category header.
        if (!category.IsSelected || category.ChildCount == 0 || itemIndex < 0) {
            m_containerTrans.anchoredPosition = m_isVertical ? new Vector2(0, -m_numSign * (category.LocalPos + offset)) : new Vector2(-m_numSign * (category.LocalPos + offset), 0);
            return;
        }

        // An itemIndex past the end targets the last child.
        if (itemIndex >= category.ChildCount) {
            itemIndex = category.ChildCount - 1;
        }

        TreeItem item = category.GetChildAt(itemIndex);
        // Item positions are relative to their category. Example: TopToBottom, category at 300,
        // item at 80, offset 20: the scroll offset is 400 and the anchored y is 400.
        m_containerTrans.anchoredPosition = m_isVertical ? new Vector2(0, -m_numSign * (item.LocalPos + category.LocalPos + offset)) : new Vector2(-m_numSign * (item.LocalPos + category.LocalPos + offset), 0);
    }

    /// <summary>
    /// 如果category和item的种类有除2个以上的话，需要自己确认一下
    /// </summary>
    /// <param name="categoryIndex"></param>
    /// <param name="itemIndex"></param>
    /// <param name="isOn"></param>
    /// <param name="isForce">有些设置成点击后不调用m_onClickItem的会忽略此值</param>
    public void SelectItem(int categoryIndex, int itemIndex, bool isOn, bool isForce) {

        if (categoryIndex < 0 || m_categoryTotalCount == 0 || categoryIndex >= m_categoryTotalCount) {
            return;
        }

        TreeCategory curCategory = m_categoryList[categoryIndex];
        if (itemIndex == -1) {
            OnClick(curCategory, categoryIndex, -1, isForce);
        }
        else {
            if (!curCategory.IsSelected) {
                OnClick(curCategory, categoryIndex, -1, isForce);
            }
        }

        // An invalid item index stops after the category step.
        if (itemIndex < 0 || curCategory.ChildCount == 0 || itemIndex >= curCategory.ChildCount) {
            return;
        }


        // isOn false only goes on for Toggle items. A Toggle click flips the current state, so
        // isOn decides whether the click happens, not which state results.
        if (!isOn && itemType != TreeItemType.Toggle) {
            return;
        }

        TreeItem curItem = curCategory.GetChildAt(itemIndex);


        OnClick(curItem, categoryIndex, itemIndex, isForce);
    }

    public void CancelClick() {
    }
    #region Private



    /// <summary>
    /// Applies a header click according to categoryType. Each branch updates IsSelected, reports
    /// through the click callback, moves positions or reparents headers, and resizes the content.
    /// Only one branch runs, and any other type does nothing.
    /// </summary>
    private void OnCategoryClick(TreeCategory curCategory, int cindex, int iindex, bool isForce) {

        #region CategoryType:List/MuiltList
        // List: at most one open category, tracked by m_curOpenCategoryBtn. lastCategory marks the
        // earliest category whose size changed, and the loop at the end moves everything after it.
        if (categoryType == TreeCategoryType.List) {
            TreeCategory lastCategory = null;
            int lastCategoryIndex = 0;

            // Clicking the open category closes it.
            if (m_curOpenCategoryBtn == cindex && curCategory.IsSelected) {
                curCategory.IsSelected = false;
                RunClickCallback(curCategory, cindex, -1, false);

                lastCategory = curCategory;
                lastCategoryIndex = cindex;

                m_curOpenCategoryBtn = -1;
            }
            else if (m_curOpenCategoryBtn != -1) {

                // Another category is open: close it (callback first, then flag), open the clicked
                // one, and start moving from whichever of the two comes first. Example: open 5 and
                // click 2 starts at 2; open 1 and click 4 starts at 1.
                TreeCategory openCategory = m_categoryList[m_curOpenCategoryBtn];
                RunClickCallback(openCategory, m_curOpenCategoryBtn, -1, false);

                openCategory.IsSelected = false;

                curCategory.IsSelected = true;
                RunClickCallback(curCategory, cindex, -1, true);

                if (m_curOpenCategoryBtn > cindex) {
                    lastCategory = curCategory;
                    lastCategoryIndex = cindex;
                }
                else {
                    lastCategory = openCategory;
                    lastCategoryIndex = m_curOpenCategoryBtn;
                }

                m_curOpenCategoryBtn = cindex;

            }
            else {

                // Nothing is open: the clicked category opens.
                curCategory.IsSelected = true;
                RunClickCallback(curCategory, cindex, -1, true);

                lastCategory = curCategory;
                lastCategoryIndex = cindex;

                m_curOpenCategoryBtn = cindex;
            }

            // Moving pass: each later category gets the running end as its LocalPos and its bound
            // header is moved. Bound children of open categories move to child.LocalPos plus their
            // category's LocalPos.
            float curPos = lastCategory.LocalPos + lastCategory.GetTotalItemSize();

            for (int i = lastCategoryIndex + 1; i < m_categoryTotalCount; i++) {
                lastCategory = m_categoryList[i];


                lastCategory.LocalPos = curPos;

                if (lastCategory.ObjectRtf != null) {
                    lastCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curPos) : new Vector2(m_numSign * curPos, 0);
                }


                curPos += lastCategory.GetTotalItemSize();

                // Children of closed categories are not bound, so there is nothing to move.
                if (!lastCategory.IsSelected) {
                    continue;
                }


                for (int childCount = lastCategory.ChildCount, k = 0; k < childCount; k++) {

                    TreeItem child = lastCategory.GetChildAt(k);

                    if (child.ObjectRtf != null) {
                        child.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * (child.LocalPos + lastCategory.LocalPos)) : new Vector2(m_numSign * (child.LocalPos + lastCategory.LocalPos), 0);
                    }

                }
            }

            // The final running end is the end of the last category, which is the content length.
            Vector2 tmpSize = m_containerTrans.sizeDelta;

            if (m_isVertical) {
                tmpSize.y = curPos;
            }
            else {
                tmpSize.x = curPos;
            }

            m_containerTrans.sizeDelta = tmpSize;

            // Entries that came into view are bound by the next Update pass.
            m_forceRefresh = true;
            return;
        }

        // MuiltList: categories open and close independently, so only the clicked one changes size
        // and moving starts from it. The callback runs before IsSelected is set: inside it the
        // category still reports its old state, while isSel carries the new one.
        if (categoryType == TreeCategoryType.MuiltList) {

            bool isSelected = !curCategory.IsSelected;
            RunClickCallback(curCategory, cindex, -1, isSelected);

            curCategory.IsSelected = isSelected;

            float curPos = curCategory.LocalPos + curCategory.GetTotalItemSize();

            for (int i = cindex + 1; i < m_categoryTotalCount; i++) {

                TreeCategory tmpCategory = m_categoryList[i];
                tmpCategory.LocalPos = curPos;

                if (tmpCategory.ObjectRtf != null) {
                    tmpCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curPos) : new Vector2(m_numSign * curPos, 0);
                }

                curPos += tmpCategory.GetTotalItemSize();

                if (!tmpCategory.IsSelected) {
                    continue;
                }


                for (int childCount = tmpCategory.ChildCount, k = 0; k < childCount; k++) {

                    TreeItem child = tmpCategory.GetChildAt(k);


                    if (child.ObjectRtf != null) {
                        child.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * (child.LocalPos + tmpCategory.LocalPos)) : new Vector2(m_numSign * (child.LocalPos + tmpCategory.LocalPos), 0);
                    }
                }
            }

            Vector2 tmpSize = m_containerTrans.sizeDelta;

            if (m_isVertical) {
                tmpSize.y = curPos;
            }
            else {
                tmpSize.x = curPos;
            }

            m_containerTrans.sizeDelta = tmpSize;

            m_forceRefresh = true;
            return;
        }
        #endregion


        #region CategoryType:FixUp
        // FixUp: one open category at a time. Opening pins its header to the viewport start,
        // releases all other headers, scrolls to the start and shrinks the content to that
        // category's items, which the FixUp pass lays out from zero. Closing puts the header back
        // in the content at its LocalPos and restores the full length.
        if (categoryType == TreeCategoryType.FixUp) {
            Vector2 tmpSize = m_containerTrans.sizeDelta;

            // Clicking the open category closes it. Its header has a rect, because opening gave it
            // one.
            if (m_curSelCategoryBtn == cindex) {
                curCategory.IsSelected = false;

                RunClickCallback(curCategory, cindex, iindex, false);

                m_curSelCategoryBtn = -1;

                m_forceRefresh = true;

                curCategory.ObjectRtf.SetParent(m_containerTrans);
                curCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                // m_curSelCategoryBtn is already -1, so GetItemListTotalSize sums the whole list.
                if (m_isVertical) {
                    tmpSize.y = GetItemListTotalSize();
                }
                else {
                    tmpSize.x = GetItemListTotalSize();
                }

                m_containerTrans.sizeDelta = tmpSize;

                return;
            }

            // A different open category is deselected first and reported with false.
            if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount) {
                m_categoryList[m_curSelCategoryBtn].IsSelected = false;
                RunClickCallback(m_categoryList[m_curSelCategoryBtn], m_curSelCategoryBtn, -1, false);
            }


            bool isSelected = !curCategory.IsSelected;
            RunClickCallback(curCategory, cindex, iindex, isSelected);

            curCategory.IsSelected = isSelected;

            m_forceRefresh = true;

            float curItemsSize = curCategory.GetTotalItemSize();

            if (isSelected) {

                // Walking backwards keeps RemoveAt from skipping entries. Every header except the
                // clicked one goes back to the pool.
                for (int i = m_showCategoryList.Count - 1; i >= 0; i--) {
                    TreeCategory tmpCategory = m_showCategoryList[i];

                    if (cindex != tmpCategory.GetIndex()) {
                        PushCategoryRtf(tmpCategory.ObjectRtf);

                        tmpCategory.RemoveItemObject();

                        m_showCategoryList.RemoveAt(i);
                    }
                }


                // The clicked header may be out of view and unbound. It gets a rect and the update
                // callback before it is pinned.
                if (curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();

                    itemRtf.name = cindex.ToString();

                    curCategory.SetItemObject(itemRtf, true, OnClick);

                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, cindex, -1);
                }

                // Under the viewport at zero, the header no longer moves with the content.
                curCategory.ObjectRtf.SetParent(m_viewPortRectTransform);
                curCategory.ObjectRtf.anchoredPosition = Vector2.zero;

                // The content scrolls to the start so the first items show below the pinned
                // header.
                m_containerTrans.anchoredPosition = Vector2.zero;

                m_curSelCategoryBtn = cindex;
            }
            // The content length becomes the items' total only, since the header sits outside the
            // content.
            if (m_isVertical) {
                tmpSize.y = curItemsSize;
            }
            else {
                tmpSize.x = curItemsSize;
            }

            m_containerTrans.sizeDelta = tmpSize;

            return;
        }
        #endregion

        #region CategoryTpye:FixUpDown
        // FixUpDown: works like FixUp, but the next category's header (cindex + 1) is pinned at
        // the viewport's far end and the content gains one header length. Closing returns both
        // headers to their LocalPos in the content.
        if (categoryType == TreeCategoryType.FixUpDown) {
            Vector2 tmpSize = m_containerTrans.sizeDelta;

            if (m_curSelCategoryBtn == cindex) {
                curCategory.IsSelected = false;

                RunClickCallback(curCategory, cindex, iindex, false);

                m_curSelCategoryBtn = -1;

                m_forceRefresh = true;

                curCategory.ObjectRtf.SetParent(m_containerTrans);
                curCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                // The last category has no following header to restore.
                if (cindex + 1 < m_categoryTotalCount) {
                    TreeCategory tmpCategory = m_categoryList[cindex + 1];

                    tmpCategory.ObjectRtf.SetParent(m_containerTrans);
                    tmpCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpCategory.LocalPos) : new Vector2(m_numSign * tmpCategory.LocalPos, 0);
                }

                if (m_isVertical) {
                    tmpSize.y = GetItemListTotalSize();
                }
                else {
                    tmpSize.x = GetItemListTotalSize();
                }

                m_containerTrans.sizeDelta = tmpSize;

                return;
            }

            if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount) {
                m_categoryList[m_curSelCategoryBtn].IsSelected = false;
                RunClickCallback(m_categoryList[m_curSelCategoryBtn], m_curSelCategoryBtn, -1, false);
            }


            bool isSelected = !curCategory.IsSelected;
            RunClickCallback(curCategory, cindex, iindex, isSelected);

            curCategory.IsSelected = isSelected;

            m_forceRefresh = true;

            float curItemsSize = curCategory.GetTotalItemSize();

            if (isSelected) {

                // Keeps the clicked header and the one after it; all others go back to the pool.
                for (int i = m_showCategoryList.Count - 1; i >= 0; i--) {
                    TreeCategory tmpCategory = m_showCategoryList[i];

                    if (cindex != tmpCategory.GetIndex() && cindex + 1 != tmpCategory.GetIndex()) {
                        PushCategoryRtf(tmpCategory.ObjectRtf);

                        tmpCategory.RemoveItemObject();

                        m_showCategoryList.RemoveAt(i);
                    }
                }


                if (curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();

                    itemRtf.name = cindex.ToString();

                    curCategory.SetItemObject(itemRtf, true, OnClick);

                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, cindex, -1);
                }

                curCategory.ObjectRtf.SetParent(m_viewPortRectTransform);
                curCategory.ObjectRtf.anchoredPosition = Vector2.zero;


                // The last category has no next header to pin.
                if (cindex + 1 < m_categoryTotalCount) {

                    TreeCategory tmpCategory = m_categoryList[cindex + 1];

                    if (tmpCategory.ObjectRtf == null) {
                        RectTransform itemRtf = PopCategoryRtf();

                        itemRtf.name = (cindex + 1).ToString();

                        tmpCategory.SetItemObject(itemRtf, true, OnClick);

                        m_showCategoryList.Add(tmpCategory);

                        RunUpdateCallback(tmpCategory, cindex + 1, -1);
                    }

                    tmpCategory.ObjectRtf.SetParent(m_viewPortRectTransform);
                    // Example: viewport 600 and header 60 put the next header's start 540 from the
                    // viewport's start edge, flush with its far end.
                    tmpCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * (m_viewPortSize - m_tmpCategorySize)) : new Vector2(m_numSign * (m_viewPortSize - m_tmpCategorySize), 0);

                    // The extra header length keeps the last items from ending under the pinned
                    // next header.
                    curItemsSize += m_tmpCategorySize;
                }

                m_containerTrans.anchoredPosition = Vector2.zero;


                m_curSelCategoryBtn = cindex;
            }

            if (m_isVertical) {
                tmpSize.y = curItemsSize;
            }
            else {
                tmpSize.x = curItemsSize;
            }

            m_containerTrans.sizeDelta = tmpSize;

            return;
        }
        #endregion

        #region CategoryType:SuspendUp
        // SuspendUp: one open category whose header sticks to the viewport start while the full
        // list stays in the content. temp becomes the lower of the clicked index and the
        // previously open index, since every category after it may move.
        if (categoryType == TreeCategoryType.SuspendUp) {

            int temp = cindex;
            TreeCategory lCategory = null;

            Vector2 tmpSize = m_containerTrans.sizeDelta;

            // Clicking the open category closes it and returns its header to the content.
            if (m_curSelCategoryBtn == cindex) {
                curCategory.IsSelected = false;

                RunClickCallback(curCategory, cindex, iindex, false);


                m_curSelCategoryBtn = -1;
                curCategory.ObjectRtf.SetParent(m_containerTrans);
                curCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);
            }
            else {
                // Another open category is closed. Its header goes back into the content after the
                // positions below are recomputed.
                if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount) {
                    if (temp > m_curSelCategoryBtn) {
                        temp = m_curSelCategoryBtn;
                    }

                    lCategory = m_categoryList[m_curSelCategoryBtn];
                    lCategory.IsSelected = false;
                    RunClickCallback(lCategory, m_curSelCategoryBtn, -1, false);
                }

                // The callback runs before IsSelected is set, so it sees the old flag on the
                // category.
                RunClickCallback(curCategory, cindex, iindex, true);
                curCategory.IsSelected = true;

                // The clicked header may be unbound. It gets a rect and the update callback before
                // it is pinned.
                if (curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();

                    itemRtf.name = cindex.ToString();

                    curCategory.SetItemObject(itemRtf, true, OnClick);

                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, cindex, -1);
                }

                curCategory.ObjectRtf.SetParent(m_viewPortRectTransform);
                curCategory.ObjectRtf.anchoredPosition = Vector2.zero;

                m_curSelCategoryBtn = cindex;
            }


            m_forceRefresh = true;

            TreeCategory startCategory = m_categoryList[temp];

            // Every category after temp moves to follow the previous one's total, along with its
            // bound header and, for open categories, its bound children. The final end is the
            // content length.
            float curPos = startCategory.LocalPos + startCategory.GetTotalItemSize();

            for (int i = temp + 1; i < m_categoryTotalCount; i++) {
                TreeCategory tmpCategory = m_categoryList[i];

                tmpCategory.LocalPos = curPos;

                if (tmpCategory.ObjectRtf != null) {
                    tmpCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curPos) : new Vector2(m_numSign * curPos, 0);
                }

                curPos += tmpCategory.GetTotalItemSize();

                if (!tmpCategory.IsSelected) {
                    continue;
                }

                for (int childCount = tmpCategory.ChildCount, k = 0; k < childCount; k++) {
                    TreeItem child = tmpCategory.GetChildAt(k);


                    if (child.ObjectRtf != null) {
                        child.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * (child.LocalPos)) : new Vector2(m_numSign * (child.LocalPos), 0);
                    }

                }
            }

            // This runs after the move, so the previous header lands at its updated LocalPos.
            if (lCategory != null && lCategory.ObjectRtf != null) {
                lCategory.ObjectRtf.SetParent(m_containerTrans);
                lCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * lCategory.LocalPos) : new Vector2(m_numSign * lCategory.LocalPos, 0);
            }

            if (m_isVertical) {
                tmpSize.y = curPos;
            }
            else {
                tmpSize.x = curPos;
            }

            // Scrolls so the clicked category's start is at the viewport start, whether it was
            // opened or closed.
            m_containerTrans.anchoredPosition = m_isVertical ? new Vector2(0, -m_numSign * curCategory.LocalPos) : new Vector2(-m_numSign * curCategory.LocalPos, 0);
            m_containerTrans.sizeDelta = tmpSize;
            return;
        }
        #endregion
    }

    /// <summary>
    /// Applies an item click according to itemType and reports it through the click callback.
    /// Button reports true and keeps no state; any other type does nothing.
    /// </summary>
    private void OnItemClick(TreeItem item, int cindex, int iindex, bool isForce) {

        // ToggleGroup: one selected item across the whole tree, stored as m_curSelCategoryBtn and
        // m_curSelItemBtn.
        if (itemType == TreeItemType.ToggleGroup) {

            // A forced click on the current selection only repeats the callback. A plain click on
            // it deselects and reselects it, so the callback fires false and then true.
            if (cindex == m_curSelCategoryBtn && iindex == m_curSelItemBtn && isForce) {
                RunClickCallback(item, cindex, iindex, true);
                return;
            }

            // The previous selection is cleared only when both indices are set. Its callback runs
            // before its flag changes.
            if (m_curSelCategoryBtn != -1) {
                TreeCategory tmpCategory = m_categoryList[m_curSelCategoryBtn];

                if (m_curSelItemBtn != -1) {
                    TreeItem lastItem = tmpCategory.GetChildAt(m_curSelItemBtn);

                    RunClickCallback(lastItem, m_curSelCategoryBtn, m_curSelItemBtn, false);

                    lastItem.IsSelected = false;
                }
            }

            item.IsSelected = true;

            RunClickCallback(item, cindex, iindex, true);

            // Writes the same field the fixed category modes use for their open category.
            m_curSelCategoryBtn = cindex;

            m_curSelItemBtn = iindex;
            return;
        }

        // Toggle: flips the item. The callback sees the new state in isSel and the old one on the
        // item.
        if (itemType == TreeItemType.Toggle) {
            bool isSelected = !item.IsSelected;
            RunClickCallback(item, cindex, iindex, isSelected);

            item.IsSelected = isSelected;
            return;
        }


        if (itemType == TreeItemType.Button) {
            RunClickCallback(item, cindex, iindex, true);
            return;
        }
    }

    /// <summary>
    /// Entry point for every click. It is the handler given to SetItemObject for each bound rect
    /// and is called by SelectItem. TreeBase's own GetType returns a TreeListItemType, which
    /// chooses category or item handling.
    /// </summary>
    private void OnClick(TreeBase item, int cindex, int iindex, bool isForce) {
        if (item.GetType() == TreeListItemType.Category) {
            OnCategoryClick(item as TreeCategory, cindex, iindex, isForce);
        }
        else {
            OnItemClick(item as TreeItem, cindex, iindex, isForce);
        }
    }

    /// <summary>
    /// Layout pass for List and MuiltList. An entry is visible when its span overlaps [offset,
    /// offset + m_viewPortSize]. Items sit at their LocalPos plus their category's, because they
    /// live in the content below their header. Out-of-view and hidden entries are released first,
    /// then binding works outward from the first visible category in both directions.
    /// </summary>
    private void UpdateListShownItemsPos() {
        // Turns the anchored position back into a distance from the start. Example: TopToBottom
        // with anchored y 250 gives offset 250, and BottomToTop with y -250 gives the same.
        float curListOffset = -m_numSign * (m_isVertical ? m_containerTrans.anchoredPosition.y : m_containerTrans.anchoredPosition.x);


        #region Hide Category

        // Walking backwards keeps indices valid across RemoveAt.
        for (int i = m_showCategoryList.Count - 1; i >= 0; i--) {

            float tmpPos = m_showCategoryList[i].LocalPos;
            float totalHeight = m_showCategoryList[i].GetTreeSize();


            // Hidden categories lose their header whatever their position.
            if (!m_showCategoryList[i].IsActive) {
                PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                m_showCategoryList[i].RemoveItemObject();

                m_showCategoryList.RemoveAt(i);

                continue;
            }

            // A header is released when it ends before the window or starts after it. Example:
            // offset 250, viewport 400: a header at 180 with size 60 goes (180 < 190), one at 660
            // goes (660 > 650), and one at 640 stays.
            if (tmpPos < curListOffset - totalHeight) {
                PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                m_showCategoryList[i].RemoveItemObject();

                m_showCategoryList.RemoveAt(i);
            }
            else if (tmpPos > curListOffset + m_viewPortSize) {
                PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                m_showCategoryList[i].RemoveItemObject();

                m_showCategoryList.RemoveAt(i);
            }
        }

        #endregion

        #region Hide Item

        for (int i = m_showItemList.Count - 1; i >= 0; i--) {
            TreeItem item = m_showItemList[i];

            // Items of a closed or hidden category always go, whatever their position.
            if (!item.Category.IsSelected || !item.Category.IsActive) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);

                continue;
            }

            // Absolute position = the item's offset inside its category plus the category's start.
            float tmpPos = item.LocalPos + item.Category.LocalPos;
            float totalHeight = item.GetTreeSize();


            if (!m_showItemList[i].IsActive) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);

                continue;
            }

            if (tmpPos < curListOffset - totalHeight) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
            else if (tmpPos > curListOffset + m_viewPortSize) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
        }

        #endregion

        // Release still runs on an empty list, but binding needs at least one category.
        if (m_categoryTotalCount == 0) {
            return;
        }

        // tindex is the first category overlapping the window, or 0 when none does.
        int tindex = FindShowCategoryIndex(curListOffset);

        if (tindex >= 0) {

            // Walks backwards from the category before tindex. It stops at the first active
            // category whose whole span lies outside the window; inactive ones are skipped without
            // stopping the walk.
            for (int i = tindex - 1; i >= 0; i--) {

                TreeCategory curCategory = m_categoryList[i];


                if (!curCategory.IsActive) {
                    continue;
                }

                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                if (tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) {
                    break;
                }

                float totalHeight = curCategory.GetTreeSize();

                // A header is bound only when it is unbound and overlaps the window. tmpPos -
                // m_viewPortSize <= curListOffset is the same test as tmpPos <= curListOffset +
                // m_viewPortSize.
                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    // The popped rect is named after its index, placed, wired to OnClick and
                    // filled by the update callback.
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }


                if (!curCategory.IsSelected) {
                    continue;
                }

                // Items of an open category are tested outward from FindShowItemIndex. These inner
                // loops check every child rather than stopping early.
                int cindex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cindex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }


                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    // Same overlap test as for headers, on the item's absolute position.
                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cindex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }


                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }


            // Forward walk from tindex itself, with the same tests as the backward walk.
            for (int i = tindex; i < m_categoryTotalCount; i++) {

                TreeCategory curCategory = m_categoryList[i];
                if (!curCategory.IsActive) {
                    continue;
                }

                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                if (tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) {
                    break;
                }

                float totalHeight = curCategory.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }


                if (!curCategory.IsSelected) {
                    continue;
                }

                int cindex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cindex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }


                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cindex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }

                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }
        }
    }

    #region CategoryType:FixUp
    /// <summary>
    /// Layout pass for FixUp. While a category is open, the content holds only that category's
    /// items from zero, so items use their own LocalPos and the pinned header is never released.
    /// Only that category's items are bound. With nothing open, headers are walked as in the List
    /// pass.
    /// </summary>
    private void UpdateFixUpShownItemsPos() {
        float curListOffset = -m_numSign * (m_isVertical ? m_containerTrans.anchoredPosition.y : m_containerTrans.anchoredPosition.x);


        #region Hide Category

        // Headers are released only when nothing is open, because an open header lives in the
        // viewport.
        if (m_curSelCategoryBtn == -1) {
            for (int i = m_showCategoryList.Count - 1; i >= 0; i--) {

                float tmpPos = m_showCategoryList[i].LocalPos;
                float totalHeight = m_showCategoryList[i].GetTreeSize();


                if (!m_showCategoryList[i].IsActive) {
                    PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                    m_showCategoryList[i].RemoveItemObject();

                    m_showCategoryList.RemoveAt(i);

                    continue;
                }

                if (tmpPos < curListOffset - totalHeight) {
                    PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                    m_showCategoryList[i].RemoveItemObject();

                    m_showCategoryList.RemoveAt(i);
                }
                else if (tmpPos > curListOffset + m_viewPortSize) {
                    PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                    m_showCategoryList[i].RemoveItemObject();

                    m_showCategoryList.RemoveAt(i);
                }
            }
        }

        #endregion

        #region Hide Item

        for (int i = m_showItemList.Count - 1; i >= 0; i--) {
            TreeItem item = m_showItemList[i];

            if (!item.Category.IsSelected || !item.Category.IsActive) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);

                continue;
            }


            // No category offset here: in FixUp, the open category's items start at the content
            // origin.
            float tmpPos = item.LocalPos;
            float totalHeight = item.GetTreeSize();


            if (!item.IsActive) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);

                continue;
            }

            if (tmpPos < curListOffset - totalHeight) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
            else if (tmpPos > curListOffset + m_viewPortSize) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
        }

        #endregion

        if (m_categoryTotalCount == 0) {
            return;
        }

        // Open case: bind only the open category's items and return.
        if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount) {
            TreeCategory curCateogry = m_categoryList[m_curSelCategoryBtn];

            int cindex = FindShowItemIndex(curCateogry, curListOffset);

            int maxCount = curCateogry.ChildCount;

            for (int j = cindex - 1; j >= 0; j--) {
                TreeItem curItem = curCateogry.GetChildAt(j);

                if (!curItem.IsActive) {
                    continue;
                }



                float tmpPos = curItem.LocalPos;
                float totalHeight = curItem.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                    RectTransform itemRtf = PopItemObjRtf();
                    itemRtf.name = j.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                    m_showItemList.Add(curItem);

                    RunUpdateCallback(curItem, m_curSelCategoryBtn, j);
                }
            }

            for (int j = cindex; j < maxCount; j++) {
                TreeItem curItem = curCateogry.GetChildAt(j);

                if (!curItem.IsActive) {
                    continue;
                }


                float tmpPos = curItem.LocalPos;
                float totalHeight = curItem.GetTreeSize();


                if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                    RectTransform itemRtf = PopItemObjRtf();
                    itemRtf.name = j.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                    m_showItemList.Add(curItem);

                    RunUpdateCallback(curItem, m_curSelCategoryBtn, j);
                }
            }

            return;
        }

        // Nothing is open: headers are walked as in the List pass.
        int tindex = FindShowCategoryIndex(curListOffset);

        if (tindex >= 0) {

            for (int i = tindex - 1; i >= 0; i--) {

                TreeCategory curCategory = m_categoryList[i];
                if (!curCategory.IsActive) {
                    continue;
                }

                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                // The walk stops at the first active category entirely outside the window.
                if (tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) {
                    break;
                }

                float totalHeight = curCategory.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }


                if (!curCategory.IsSelected) {
                    continue;
                }

                int cindex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cindex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }

                    tmpPos = curItem.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cindex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }


                    tmpPos = curItem.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }


            // Forward walk from tindex, with the same header and item tests.
            for (int i = tindex; i < m_categoryTotalCount; i++) {

                TreeCategory curCategory = m_categoryList[i];
                if (!curCategory.IsActive) {
                    continue;
                }

                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                if (tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) {
                    break;
                }

                float totalHeight = curCategory.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }


                if (!curCategory.IsSelected) {
                    continue;
                }

                int cindex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cindex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }

                    tmpPos = curItem.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cindex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    if (!curItem.IsActive) {
                        continue;
                    }

                    tmpPos = curItem.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }

        }
    }
    #endregion

    #region CategoryType:FixUpDown
    /// <summary>
    /// Layout pass for FixUpDown. It has the same shape as the FixUp pass but tests IsActive
    /// nowhere. While a category is open, both pinned headers are left in place and only the open
    /// category's items are bound.
    /// </summary>
    private void UpdateFixUpDownShownItemsPos() {
        float curListOffset = -m_numSign * (m_isVertical ? m_containerTrans.anchoredPosition.y : m_containerTrans.anchoredPosition.x);


        #region Hide Category

        // Header release only happens when nothing is open, which keeps the pinned pair.
        if (m_curSelCategoryBtn == -1) {
            for (int i = m_showCategoryList.Count - 1; i >= 0; i--) {

                float tmpPos = m_showCategoryList[i].LocalPos;
                float totalHeight = m_showCategoryList[i].GetTreeSize();

                if (tmpPos < curListOffset - totalHeight) {
                    PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                    m_showCategoryList[i].RemoveItemObject();

                    m_showCategoryList.RemoveAt(i);
                }
                else if (tmpPos > curListOffset + m_viewPortSize) {
                    PushCategoryRtf(m_showCategoryList[i].ObjectRtf);

                    m_showCategoryList[i].RemoveItemObject();

                    m_showCategoryList.RemoveAt(i);
                }
            }
        }

        #endregion

        #region Hide Item

        for (int i = m_showItemList.Count - 1; i >= 0; i--) {
            TreeItem item = m_showItemList[i];

            // Items of a closed category are released whatever their position.
            if (!item.Category.IsSelected) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);

                continue;
            }


            float tmpPos = item.LocalPos;
            float totalHeight = item.GetTreeSize();

            if (tmpPos < curListOffset - totalHeight) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
            else if (tmpPos > curListOffset + m_viewPortSize) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
        }

        #endregion

        if (m_categoryTotalCount == 0) {
            return;
        }

        // Open case: bind only the open category's items from the content origin and return.
        if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount) {
            TreeCategory curCateogry = m_categoryList[m_curSelCategoryBtn];

            int cindex = FindShowItemIndex(curCateogry, curListOffset);

            int maxCount = curCateogry.ChildCount;

            for (int j = cindex - 1; j >= 0; j--) {
                TreeItem curItem = curCateogry.GetChildAt(j);


                float tmpPos = curItem.LocalPos;
                float totalHeight = curItem.GetTreeSize();


                if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                    RectTransform itemRtf = PopItemObjRtf();
                    itemRtf.name = j.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                    m_showItemList.Add(curItem);

                    RunUpdateCallback(curItem, m_curSelCategoryBtn, j);
                }
            }

            for (int j = cindex; j < maxCount; j++) {
                TreeItem curItem = curCateogry.GetChildAt(j);


                float tmpPos = curItem.LocalPos;
                float totalHeight = curItem.GetTreeSize();


                if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                    RectTransform itemRtf = PopItemObjRtf();
                    itemRtf.name = j.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                    m_showItemList.Add(curItem);

                    RunUpdateCallback(curItem, m_curSelCategoryBtn, j);
                }
            }

            return;
        }

        // Nothing is open: headers are walked from the first visible category.
        int tindex = FindShowCategoryIndex(curListOffset);

        if (tindex >= 0) {

            for (int i = tindex - 1; i >= 0; i--) {

                TreeCategory curCategory = m_categoryList[i];


                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                if (tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) {
                    break;
                }

                float totalHeight = curCategory.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }


                if (!curCategory.IsSelected) {                    
                    continue;
                }

                int cindex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cindex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    tmpPos = curItem.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cindex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    tmpPos = curItem.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }
        }


        // Forward walk from tindex. FindShowCategoryIndex never returns a negative index, so this
        // runs for every non-empty list.
        for (int i = tindex; i < m_categoryTotalCount; i++) {

            TreeCategory curCategory = m_categoryList[i];


            float tmpPos = curCategory.LocalPos;

            float curCategoryTotalSize = curCategory.GetTotalItemSize();

            if (tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) {
                break;
            }

            float totalHeight = curCategory.GetTreeSize();

            if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                RectTransform itemRtf = PopCategoryRtf();
                itemRtf.name = i.ToString();
                itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                curCategory.SetItemObject(itemRtf, true, OnClick);
                m_showCategoryList.Add(curCategory);

                RunUpdateCallback(curCategory, i, -1);
            }


            if (!curCategory.IsSelected) {                
                continue;
            }

            int cindex = FindShowItemIndex(curCategory, curListOffset);

            int maxCount = curCategory.ChildCount;

            for (int j = cindex - 1; j >= 0; j--) {
                TreeItem curItem = curCategory.GetChildAt(j);
                tmpPos = curItem.LocalPos;
                totalHeight = curItem.GetTreeSize();


                if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                    RectTransform itemRtf = PopItemObjRtf();
                    itemRtf.name = j.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                    m_showItemList.Add(curItem);

                    RunUpdateCallback(curItem, i, j);
                }
            }

            for (int j = cindex; j < maxCount; j++) {
                TreeItem curItem = curCategory.GetChildAt(j);
                tmpPos = curItem.LocalPos;
                totalHeight = curItem.GetTreeSize();


                if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                    RectTransform itemRtf = PopItemObjRtf();
                    itemRtf.name = j.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                    curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                    m_showItemList.Add(curItem);

                    RunUpdateCallback(curItem, i, j);
                }
            }
        }
    }
    #endregion


    #region CategoryType:SuspendUp
    /// <summary>
    /// Layout pass for SuspendUp. An open category's header is never released by scrolling. While
    /// its start is in view, it sits in the content at its LocalPos. Once the view scrolls past its
    /// start, the header moves to the viewport at zero, so it stays at the edge while its items are
    /// still visible. Items sit at their LocalPos plus their category's.
    /// </summary>
    private void UpdateSuspendUpShownItemsPos() {
        float curListOffset = -m_numSign * (m_isVertical ? m_containerTrans.anchoredPosition.y : m_containerTrans.anchoredPosition.x);

        #region Hide Category
        for (int i = m_showCategoryList.Count - 1; i >= 0; i--) {
            TreeCategory tmpCategory = m_showCategoryList[i];

            // The open header is skipped here so scrolling never takes away the stuck rect.
            if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount && tmpCategory.IsSelected) {
                continue;
            }


            float tmpPos = tmpCategory.LocalPos;
            float totalHeight = tmpCategory.GetTreeSize();

            if (tmpPos < curListOffset - totalHeight) {
                PushCategoryRtf(tmpCategory.ObjectRtf);

                tmpCategory.RemoveItemObject();

                m_showCategoryList.RemoveAt(i);
            }
            else if (tmpPos > curListOffset + m_viewPortSize) {
                PushCategoryRtf(tmpCategory.ObjectRtf);

                tmpCategory.RemoveItemObject();

                m_showCategoryList.RemoveAt(i);
            }
        }

        #endregion

        #region Hide Item
        for (int i = m_showItemList.Count - 1; i >= 0; i--) {
            TreeItem item = m_showItemList[i];


            // Items of a closed category are released whatever their position.
            if (!item.Category.IsSelected) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);

                continue;
            }


            float tmpPos = item.LocalPos;
            float totalHeight = item.GetTreeSize();

            if (tmpPos < curListOffset - totalHeight) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
            else if (tmpPos > curListOffset + m_viewPortSize) {
                PushItemObjRtf(item.ObjectRtf);

                item.RemoveItemObject();

                m_showItemList.RemoveAt(i);
            }
        }
        #endregion

        if (m_categoryTotalCount == 0) {
            return;
        }

        // cindex is the first category overlapping the window, or 0 when none does.
        int cindex = FindShowCategoryIndex(curListOffset);

        if (cindex >= 0) {

            for (int i = cindex - 1; i >= 0; i--) {
                TreeCategory curCategory = m_categoryList[i];


                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                // Unlike the other passes, an open category never stops the walk, so its header
                // can still be handled while only its items overlap.
                if ((tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) && !curCategory.IsSelected) {
                    break;
                }

                if (curCategory.IsSelected) {
                    float totalSize = curCategory.GetTotalItemSize();

                    // Example: a category at 300 with a total of 500 and viewport 400. Offset 250
                    // puts the header in the content at 300. Offset 350 sticks it to the viewport.
                    // Offset 900 is past 800, so the header stays as it was.
                    if (tmpPos + totalSize >= curListOffset && tmpPos <= curListOffset + m_viewPortSize) {
                        if (curCategory.ObjectRtf == null) {
                            RectTransform itemRtf = PopCategoryRtf();
                            itemRtf.name = i.ToString();

                            curCategory.SetItemObject(itemRtf, true, OnClick);
                            m_showCategoryList.Add(curCategory);

                            RunUpdateCallback(curCategory, i, -1);
                        }



                        // The category's start is still inside the window, so the header scrolls
                        // with the content.
                        if (tmpPos >= curListOffset) {
                            curCategory.ObjectRtf.SetParent(m_containerTrans);
                            curCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);
                        }
                        else {
                            curCategory.ObjectRtf.SetParent(m_viewPortRectTransform);
                            curCategory.ObjectRtf.anchoredPosition = Vector2.zero;
                        }
                    }
                }



                // Normal binding for headers that the open-category branch above did not give a
                // rect.
                float totalHeight = curCategory.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }



                if (!curCategory.IsSelected) {

                    continue;
                }

                // Items of the open category are bound outward from FindShowItemIndex, at their
                // absolute positions.
                int cItemIndex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cItemIndex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cItemIndex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }



            // Forward walk from cindex, with the same open-header handling and binding.
            for (int i = cindex; i < m_categoryTotalCount; i++) {

                TreeCategory curCategory = m_categoryList[i];


                float tmpPos = curCategory.LocalPos;

                float curCategoryTotalSize = curCategory.GetTotalItemSize();

                if ((tmpPos + curCategoryTotalSize < curListOffset || tmpPos > curListOffset + m_viewPortSize) && !curCategory.IsSelected) {
                    break;
                }

                if (curCategory.IsSelected) {
                    float totalSize = curCategory.GetTotalItemSize();

                    if (tmpPos + totalSize >= curListOffset && tmpPos - m_viewPortSize <= curListOffset) {
                        if (curCategory.ObjectRtf == null) {
                            RectTransform itemRtf = PopCategoryRtf();
                            itemRtf.name = i.ToString();

                            curCategory.SetItemObject(itemRtf, true, OnClick);
                            m_showCategoryList.Add(curCategory);

                            RunUpdateCallback(curCategory, i, -1);
                        }



                        // The start is still in view: the header goes back into the content at its
                        // own position.
                        if (tmpPos >= curListOffset) {
                            curCategory.ObjectRtf.SetParent(m_containerTrans);
                            curCategory.ObjectRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);
                        }
                        else {
                            curCategory.ObjectRtf.SetParent(m_viewPortRectTransform);
                            curCategory.ObjectRtf.anchoredPosition = Vector2.zero;
                        }
                    }
                }



                float totalHeight = curCategory.GetTreeSize();

                if (tmpPos + totalHeight >= curListOffset && tmpPos - m_viewPortSize <= curListOffset && curCategory.ObjectRtf == null) {
                    RectTransform itemRtf = PopCategoryRtf();
                    itemRtf.name = i.ToString();
                    itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * curCategory.LocalPos) : new Vector2(m_numSign * curCategory.LocalPos, 0);

                    curCategory.SetItemObject(itemRtf, true, OnClick);
                    m_showCategoryList.Add(curCategory);

                    RunUpdateCallback(curCategory, i, -1);
                }



                if (!curCategory.IsSelected) {
                    continue;
                }

                int cItemIndex = FindShowItemIndex(curCategory, curListOffset);

                int maxCount = curCategory.ChildCount;

                for (int j = cItemIndex - 1; j >= 0; j--) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }

                for (int j = cItemIndex; j < maxCount; j++) {
                    TreeItem curItem = curCategory.GetChildAt(j);

                    tmpPos = curItem.LocalPos + curItem.Category.LocalPos;
                    totalHeight = curItem.GetTreeSize();


                    if (tmpPos + totalHeight >= curListOffset && tmpPos <= curListOffset + m_viewPortSize && curItem.ObjectRtf == null) {
                        RectTransform itemRtf = PopItemObjRtf();
                        itemRtf.name = j.ToString();
                        itemRtf.anchoredPosition = m_isVertical ? new Vector2(0, m_numSign * tmpPos) : new Vector2(m_numSign * tmpPos, 0);

                        curItem.SetItemObject(itemRtf, m_isTmpItemBtn, OnClick);
                        m_showItemList.Add(curItem);

                        RunUpdateCallback(curItem, i, j);
                    }
                }
            }
        }
    }


    #endregion


    /// <summary>
    /// Runs the pass that matches categoryType; any other value binds nothing.
    /// </summary>
    private void UpdateAllShownItemsPos() {

        if (categoryType == TreeCategoryType.FixUp) {
            UpdateFixUpShownItemsPos();
            return;
        }

        if (categoryType == TreeCategoryType.FixUpDown) {
            UpdateFixUpDownShownItemsPos();
            return;
        }        

        if (categoryType == TreeCategoryType.SuspendUp) {
            UpdateSuspendUpShownItemsPos();
            return;
        }

        if (categoryType == TreeCategoryType.List || categoryType == TreeCategoryType.MuiltList) {
            UpdateListShownItemsPos();
            return;
        }

    }


    /// <summary>
    /// Unity per-frame hook. It runs a pass only after Init, and only on movement or a forced
    /// refresh. Unity's Vector2 inequality is approximate, so tiny drift does not trigger a pass.
    /// </summary>
    private void Update() {
        if (!m_isInit) {
            return;
        }

        if (m_forceRefresh || m_containerTrans.anchoredPosition != m_lastPos) {
            // The flag and position are recorded before the pass, so a click during the callbacks
            // that sets the flag again gets its own pass on the next frame.
            m_forceRefresh = false;

            m_lastPos = m_containerTrans.anchoredPosition;

            UpdateAllShownItemsPos();
        }
    }


    /// <summary>
    /// Linear scan for the first category whose span [LocalPos, LocalPos + GetTotalItemSize]
    /// overlaps [curListPos, curListPos + m_viewPortSize], active or not. It returns 0 when none
    /// overlaps. Example: starts 0, 50 and 250 with totals 50, 200 and 50 at offset 120 give 1,
    /// because 50 + 200 &gt;= 120 and 50 &lt;= 520.
    /// </summary>
    private int FindShowCategoryIndex(float curListPos) {

        int count = m_categoryList.Count;

        for (int i = 0; i < count; i++) {
            float tmpPos = m_categoryList[i].LocalPos;
            float tmpWidth = m_categoryList[i].GetTotalItemSize();

            if (tmpPos + tmpWidth >= curListPos && tmpPos <= curListPos + m_viewPortSize) {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// The same scan over one category's children, using each item's own LocalPos and GetTreeSize
    /// with no category offset added. It returns 0 when none overlaps or the category has no
    /// children.
    /// </summary>
    private int FindShowItemIndex(TreeCategory category, float curListPos) {
        int count = category.ChildCount;

        for (int i = 0; i < count; i++) {
            TreeItem item = category.GetChildAt(i);

            float tmpPos = item.LocalPos;
            float tmpWidth = item.GetTreeSize();

            if (tmpPos + tmpWidth >= curListPos && tmpPos <= curListPos + m_viewPortSize) {
                return i;
            }
        }
        return 0;
    }


    /// <summary>
    /// Passes the entry's current IsSelected as the last argument; a null callback is skipped.
    /// </summary>
    private void RunUpdateCallback(TreeBase item, int cindex, int iindex) {

        if (m_onUpdateItemByIndex != null) {
            m_onUpdateItemByIndex(item, cindex, iindex, item.IsSelected);
        }
    }

    /// <summary>
    /// isSel is the state the click produces. Whether IsSelected is already updated depends on the
    /// caller's order.
    /// </summary>
    private void RunClickCallback(TreeBase item, int cindex, int index, bool isSel) {
        if (m_onClickItem != null) {
            m_onClickItem(item, cindex, index, isSel);
        }
    }


    /// <summary>
    /// Content length along the scroll axis, used by SetItemCount and the fixed-mode close
    /// branches.
    /// </summary>
    private float GetItemListTotalSize() {
        float size = 0;

        #region CategoryType:FixUp/FixUpDown
        // FixUp and FixUpDown with an open category: that category's total plus one header size.
        if (categoryType == TreeCategoryType.FixUpDown || categoryType == TreeCategoryType.FixUp) {
            if (m_curSelCategoryBtn >= 0 && m_curSelCategoryBtn < m_categoryTotalCount) {
                TreeCategory curCateogry = m_categoryList[m_curSelCategoryBtn];

                size = curCateogry.GetTotalItemSize() + m_tmpCategorySize;
                return size;
            }
        }
        #endregion

        // Otherwise the sum of GetTotalItemSize over every category.
        for (int i = 0; i < m_categoryTotalCount; i++) {
            size += m_categoryList[i].GetTotalItemSize();
        }
        return size;
    }


    /// <summary>
    /// Moves the pivot to the scroll start edge on the scroll axis only; the other axis keeps its
    /// editor value. Example: TopToBottom sets pivot y to 1, LeftToRight sets pivot x to 0.
    /// </summary>
    private void AdjustPivot(RectTransform rtf) {
        Vector2 tmpPivot = rtf.pivot;

        if (scrollType == TreeScrollType.BottomToTop) {
            tmpPivot.y = 0;
        }
        else if (scrollType == TreeScrollType.TopToBottom) {
            tmpPivot.y = 1;
        }
        else if (scrollType == TreeScrollType.LeftToRight) {
            tmpPivot.x = 0;
        }
        else if (scrollType == TreeScrollType.RightToLeft) {
            tmpPivot.x = 1;
        }

        rtf.pivot = tmpPivot;
    }

    /// <summary>
    /// Sets both anchors to the start edge on the scroll axis, so anchoredPosition there measures
    /// from that edge. The other axis keeps its anchors.
    /// </summary>
    private void AdjustAnchor(RectTransform rtf) {
        Vector2 tmpMin = rtf.anchorMin;
        Vector2 tmpMax = rtf.anchorMax;

        if (scrollType == TreeScrollType.BottomToTop) {
            tmpMin.y = 0;
            tmpMax.y = 0;
        }
        else if (scrollType == TreeScrollType.TopToBottom) {
            tmpMin.y = 1;
            tmpMax.y = 1;
        }
        else if (scrollType == TreeScrollType.LeftToRight) {
            tmpMin.x = 0;
            tmpMax.x = 0;
        }
        else if (scrollType == TreeScrollType.RightToLeft) {
            tmpMin.x = 1;
            tmpMax.x = 1;
        }

        rtf.anchorMin = tmpMin;
        rtf.anchorMax = tmpMax;
    }


    #endregion

    #region Pool
    /// <summary>
    /// The templates themselves become the first pooled rects, so the first header and the first
    /// item shown reuse them before any clone is made.
    /// </summary>
    private void InitPool() {

        if (m_itemObjRtfPool.Count == 0) {
            // Moved to (-2000, -2000), the same position the Push methods use for released rects.
            tmpItemObjectRtf.anchoredPosition = new Vector2(-2000, -2000);
            m_itemObjRtfPool.Add(tmpItemObjectRtf);
        }

        if (m_categoryRtfPool.Count == 0) {
            tmpCategoryRtf.anchoredPosition = new Vector2(-2000, -2000);
            m_categoryRtfPool.Add(tmpCategoryRtf);
        }

    }

    /// <summary>
    /// Returns an item rect for reuse; null is ignored. The rect keeps its parent, is not
    /// deactivated, and is only moved to the pooled position.
    /// </summary>
    private void PushItemObjRtf(RectTransform itemRtf) {
        if (itemRtf == null) {
            return;
        }
        itemRtf.anchoredPosition = new Vector2(-2000, -2000);
        m_itemObjRtfPool.Add(itemRtf);
    }
    /// <summary>
    /// Takes the most recently pushed rect. When the pool is empty, it clones the item template
    /// under the template's parent; the clone copies the template's pivot and anchors.
    /// </summary>
    private RectTransform PopItemObjRtf() {

        int lastIndex = m_itemObjRtfPool.Count - 1;
        if (lastIndex > -1) {
            RectTransform rtf = m_itemObjRtfPool[lastIndex];
            m_itemObjRtfPool.RemoveAt(lastIndex);
            return rtf;
        }
        GameObject newGo = GameObject.Instantiate(tmpItemObjectRtf.gameObject, tmpItemObjectRtf.parent) as GameObject;
        return newGo.GetComponent<RectTransform>();
    }

    /// <summary>
    /// Returns a header rect for reuse; null is ignored. Like item rects, it keeps its parent and
    /// is only moved to the pooled position.
    /// </summary>
    private void PushCategoryRtf(RectTransform categoryRtf) {
        if (categoryRtf == null) {
            return;
        }
        categoryRtf.anchoredPosition = new Vector2(-2000, -2000);
        m_categoryRtfPool.Add(categoryRtf);
    }

    /// <summary>
    /// Takes the most recently pushed header rect, or clones tmpCategoryRtf under its parent when
    /// the pool is empty.
    /// </summary>
    private RectTransform PopCategoryRtf() {

        int lastIndex = m_categoryRtfPool.Count - 1;
        if (lastIndex > -1) {
            RectTransform rtf = m_categoryRtfPool[lastIndex];
            m_categoryRtfPool.RemoveAt(lastIndex);
            return rtf;
        }
        GameObject newGo = GameObject.Instantiate(tmpCategoryRtf.gameObject, tmpCategoryRtf.parent) as GameObject;
        return newGo.GetComponent<RectTransform>();
    }
    #endregion
}
