/*
 * Virtualised grid list on a ScrollRect. SetScrollList stores the layout, and Init finds the
 * content and template and calls SetCount. SetCount sizes the content, clamps the scroll position
 * and clones just enough cells for the view plus cache lines. Refresh then binds item indices to
 * cells for the current position. m_cells and m_cellItem are parallel lists, so a cell has the
 * same index in both. Update calls Refresh whenever the content has moved from m_lastPos, and
 * until Init has found the content, GotoIndex, AddItem, DelItem and Update do nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 网格滚动列表：只为视口内（加缓存行）的Item创建格子，滚动时复用，格子换Item时通过回调刷新。
/// 格子以显示的Item序号命名，挂在ScrollRect的content下；模板为itemTemplate（空时取content的第一个子节点）。
/// </summary>
[CustomLuaClass]
public class ScrollList : MonoBehaviour
{
    /// <summary>index：Item序号；cellIndex：格子序号；lineIndex：Item所在的行（横向滚动时为列）</summary>
    public delegate void ItemUpdateCallBack(int index, int cellIndex, int lineIndex);
    public delegate void InitCompleteCallBack();

    public RectTransform itemTemplate;

    private int m_lineCount = 1;                 //每行（横向滚动时每列）的格子数
    private int m_cacheLines = 1;                //视口外多留的行数
    private bool m_isVertical = true;
    private Vector2 m_cellSize = new Vector2(100, 100);
    private Vector2 m_spacing;
    private float m_left, m_right, m_top, m_bottom;
    private bool m_keepPosition;                 //重新Init时保持滚动位置

    private int m_itemCount;
    private ScrollRect m_scrollRect;
    private RectTransform m_content;
    private readonly List<RectTransform> m_cells = new List<RectTransform>();
    private readonly List<int> m_cellItem = new List<int>();    //每个格子显示的Item，-1为空闲
    private ItemUpdateCallBack m_onItemUpdate;
    private InitCompleteCallBack m_onInitComplete;
    private bool m_isGoto;
    private Vector2 m_gotoPos;
    private Vector2 m_lastPos;

    public void SetScrollList(int lineCount, int cacheLines, bool isVertical, float cellWidth, float cellHeight, float spacingX, float spacingY)
    {
        SetScrollList(lineCount, cacheLines, isVertical, cellWidth, cellHeight, spacingX, spacingY, 0, 0, 0, 0, false);
    }

    public void SetScrollList(int lineCount, int cacheLines, bool isVertical, float cellWidth, float cellHeight, float spacingX, float spacingY,
        float left, float right, float top, float bottom, bool keepPosition)
    {
        // Kept at least 1 because every line count and column is found by dividing by m_lineCount.
        m_lineCount = Mathf.Max(1, lineCount);
        m_cacheLines = Mathf.Max(0, cacheLines);
        m_isVertical = isVertical;
        m_cellSize = new Vector2(cellWidth, cellHeight);
        m_spacing = new Vector2(spacingX, spacingY);
        m_left = left; m_right = right; m_top = top; m_bottom = bottom;
        m_keepPosition = keepPosition;
    }

    public void SetItemUpdateCallBack(ItemUpdateCallBack callBack) { m_onItemUpdate = callBack; }

    public void SetInitCompleteCallBack(InitCompleteCallBack callBack) { m_onInitComplete = callBack; }

    /// <summary>
    /// 设置Item总数，建好格子并刷新显示的Item，完成后回调InitComplete
    /// </summary>
    public void Init(int count)
    {
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null)
        {
            Debug.LogError("ScrollList Init Failed! ScrollRect component or its content not found!");
            return;
        }
        m_content = m_scrollRect.content;
        if (itemTemplate == null && m_content.childCount > 0)
            itemTemplate = m_content.GetChild(0) as RectTransform;
        if (itemTemplate == null)
        {
            Debug.LogError("ScrollList Init Failed! Item template is NULL!");
            return;
        }
        itemTemplate.gameObject.SetActive(false);
        m_scrollRect.vertical = m_isVertical;
        m_scrollRect.horizontal = !m_isVertical;
        // Content and cells are anchored at the top left, so cell positions grow to the right and
        // downwards (negative y) from the content's corner.
        m_content.anchorMin = m_content.anchorMax = m_content.pivot = new Vector2(0, 1);
        // Re-Init frees every cell but keeps the clones, so Refresh reassigns each shown item and
        // runs its callback again.
        for (int i = 0; i < m_cellItem.Count; i++) FreeCell(i);
        if (!m_keepPosition) m_content.anchoredPosition = Vector2.zero;
        m_isGoto = false;
        SetCount(count);
        if (m_onInitComplete != null) m_onInitComplete();
    }

    /// <summary>
    /// 刷新一个Item（all为true时刷新所有显示的Item）
    /// </summary>
    public void UpdateItem(int index, bool all)
    {
        for (int i = 0; i < m_cellItem.Count; i++)
        {
            if (m_cellItem[i] >= 0 && (all || m_cellItem[i] == index)) RunUpdateCallback(i);
        }
    }

    /// <summary>
    /// 滚动到Item所在的行，smooth为true时逐帧滑动
    /// </summary>
    public void GotoIndex(int index, bool smooth)
    {
        if (m_content == null) return;
        m_scrollRect.StopMovement();
        index = Mathf.Clamp(index, 0, Mathf.Max(0, m_itemCount - 1));
        float pos = Mathf.Clamp(GetLineStart(index / m_lineCount), 0, Mathf.Max(0, GetContentSize() - GetViewSize()));
        Vector2 to = m_isVertical ? new Vector2(m_content.anchoredPosition.x, pos) : new Vector2(-pos, m_content.anchoredPosition.y);
        if (smooth)
        {
            m_gotoPos = to;
            m_isGoto = true;
            return;
        }
        m_isGoto = false;
        m_content.anchoredPosition = to;
        Refresh();
    }

    public void AddItem()
    {
        if (m_content != null) SetCount(m_itemCount + 1);
    }

    public void DelItem()
    {
        if (m_content != null && m_itemCount > 0) SetCount(m_itemCount - 1);
    }

    /// <summary>
    /// 格子加间隔的大小
    /// </summary>
    public Vector2 GetRealCellSize()
    {
        return m_cellSize + m_spacing;
    }

    private void SetCount(int count)
    {
        m_itemCount = Mathf.Max(0, count);
        // Ceiling division: 7 items at 3 per line give 3 lines.
        int lines = (m_itemCount + m_lineCount - 1) / m_lineCount;
        float along = GetContentSize();
        // Example, vertical with 3 per line, cell width 100, spacing 10 and left and right 5: 3 ×
        // 110 − 10 + 10 = 330, because the last column has no trailing spacing.
        float across = m_lineCount * (m_isVertical ? m_cellSize.x + m_spacing.x : m_cellSize.y + m_spacing.y)
            - (m_isVertical ? m_spacing.x : m_spacing.y) + (m_isVertical ? m_left + m_right : m_top + m_bottom);
        m_content.sizeDelta = m_isVertical ? new Vector2(across, along) : new Vector2(along, across);
        //内容变短后，滚动位置不超过末尾
        float maxPos = Mathf.Max(0, along - GetViewSize());
        Vector2 p = m_content.anchoredPosition;
        if (m_isVertical && p.y > maxPos) p.y = maxPos;
        if (!m_isVertical && -p.x > maxPos) p.x = -maxPos;
        m_content.anchoredPosition = p;
        // Example with view 500, line step 110 and one cache line: ceil(4.55) + 1 + 1 = 7 lines of
        // cells, capped at the lines that exist. The extra line covers a line cut at both edges,
        // and cells are only ever added, never destroyed.
        int needLines = Mathf.Min(lines, Mathf.CeilToInt(GetViewSize() / GetLineStep()) + 1 + m_cacheLines);
        while (m_cells.Count < needLines * m_lineCount)
        {
            RectTransform cell = Instantiate(itemTemplate.gameObject, m_content).GetComponent<RectTransform>();
            cell.anchorMin = cell.anchorMax = cell.pivot = new Vector2(0, 1);
            cell.sizeDelta = m_cellSize;
            cell.gameObject.SetActive(false);
            m_cells.Add(cell);
            m_cellItem.Add(-1);
        }
        for (int i = 0; i < m_cellItem.Count; i++)
        {
            // Cells holding items past the new count are freed so Refresh won't leave them
            // showing.
            if (m_cellItem[i] >= m_itemCount) FreeCell(i);
        }
        Refresh();
    }

    /// <summary>
    /// 按滚动位置换出离开显示范围的格子，给进入范围的Item分配格子
    /// </summary>
    private void Refresh()
    {
        m_lastPos = m_content.anchoredPosition;
        float offset = m_isVertical ? m_lastPos.y : -m_lastPos.x;
        // This is the first line under the view's top edge, backed off by half the cache lines.
        // Example with offset 500, top 10, step 110 and cache 2: floor(490 / 110) − 1 = 3.
        int firstLine = Mathf.Max(0, Mathf.FloorToInt((offset - (m_isVertical ? m_top : m_left)) / GetLineStep()) - m_cacheLines / 2);
        int lines = (m_itemCount + m_lineCount - 1) / m_lineCount;
        int first = Mathf.Min(firstLine, Mathf.Max(0, lines - m_cells.Count / m_lineCount)) * m_lineCount;
        int end = Mathf.Min(m_itemCount, first + m_cells.Count);
        for (int i = 0; i < m_cellItem.Count; i++)
        {
            if (m_cellItem[i] >= 0 && (m_cellItem[i] < first || m_cellItem[i] >= end)) FreeCell(i);
        }
        for (int index = first; index < end; index++)
        {
            // An item already on a cell keeps it and gets no callback, so scrolling only updates
            // cells that change item.
            if (m_cellItem.Contains(index)) continue;
            // A free cell always exists here, because cells outside [first, end) were just freed
            // and end − first never exceeds the cell count.
            int cell = m_cellItem.IndexOf(-1);
            m_cellItem[cell] = index;
            RectTransform rtf = m_cells[cell];
            int line = index / m_lineCount, column = index % m_lineCount;
            rtf.name = index.ToString();
            rtf.anchoredPosition = m_isVertical
                ? new Vector2(m_left + column * (m_cellSize.x + m_spacing.x), -GetLineStart(line))
                : new Vector2(GetLineStart(line), -(m_top + column * (m_cellSize.y + m_spacing.y)));
            rtf.gameObject.SetActive(true);
            RunUpdateCallback(cell);
        }
    }

    private void FreeCell(int cell)
    {
        m_cellItem[cell] = -1;
        m_cells[cell].gameObject.SetActive(false);
    }

    private void RunUpdateCallback(int cell)
    {
        if (m_onItemUpdate != null) m_onItemUpdate(m_cellItem[cell], cell, m_cellItem[cell] / m_lineCount);
    }

    private float GetLineStep()
    {
        return m_isVertical ? m_cellSize.y + m_spacing.y : m_cellSize.x + m_spacing.x;
    }

    private float GetLineStart(int line)
    {
        return (m_isVertical ? m_top : m_left) + line * GetLineStep();
    }

    private float GetContentSize()
    {
        int lines = (m_itemCount + m_lineCount - 1) / m_lineCount;
        float spacing = m_isVertical ? m_spacing.y : m_spacing.x;
        // This is the padding plus every line and its spacing, less the last spacing; with no
        // items the Max keeps it to the padding alone.
        return (m_isVertical ? m_top + m_bottom : m_left + m_right) + Mathf.Max(0, lines * GetLineStep() - spacing);
    }

    private float GetViewSize()
    {
        RectTransform view = m_scrollRect.viewport != null ? m_scrollRect.viewport : (RectTransform)transform;
        return m_isVertical ? view.rect.height : view.rect.width;
    }

    private void Update()
    {
        if (m_content == null) return;
        if (m_isGoto)
        {
            // Each frame covers deltaTime × 10 of the remaining gap (at most all of it). Within
            // 0.5 units (0.25 squared) it snaps to the target and stops.
            Vector2 pos = Vector2.Lerp(m_content.anchoredPosition, m_gotoPos, Mathf.Min(1f, Time.deltaTime * 10f));
            if ((pos - m_gotoPos).sqrMagnitude < 0.25f)
            {
                pos = m_gotoPos;
                m_isGoto = false;
            }
            m_content.anchoredPosition = pos;
        }
        // Any move since the last Refresh, whether from a drag, inertia or the glide, rebinds the
        // cells.
        if (m_content.anchoredPosition != m_lastPos) Refresh();
    }
}
