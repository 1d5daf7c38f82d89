/*
 * Lays out cells under a ScrollRect's content in one direction, growing the selected cell by
 * extendSize and pushing the cells after it along. InitExtendableListData must succeed first: it
 * takes the content's first child as the template, clones it until there are cellCount cells,
 * places them and reports every shown cell to the callback. SelectCell toggles one cell, re-places
 * all cells and reports the cells whose state changed. Place recomputes every position and the
 * content's length from scratch on each call, so no layout state carries over between calls.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 可展开列表：格子挂在ScrollRect的content下（第一个子节点为模板，按个数复制），选中的格子展开，后面的格子依次后移；
/// 格子状态变化时以格子序号回调。
/// </summary>
[CustomLuaClass]
public class ExtendableList : MonoBehaviour
{
    public delegate void CellUpdateCallBack(int index);

    private ScrollRect m_scrollRect;
    private RectTransform m_content;
    private readonly List<RectTransform> m_cells = new List<RectTransform>();
    private CellUpdateCallBack m_onCellUpdate;
    private int m_cellCount;
    private int m_selectIndex = -1;
    private bool m_isVertical;
    private float m_cellSize;
    private float m_extendSize;          //选中格子多出的大小
    private float m_spacing;
    private float m_paddingStart;
    private float m_paddingEnd;
    private float m_crossOffset;         //格子在另一方向上的位置

    public void InitExtendableListData(int cellCount, int selectIndex, bool isVertical, float cellSize, float extendSize, CellUpdateCallBack onCellUpdate)
    {
        InitExtendableListData(cellCount, selectIndex, isVertical, cellSize, extendSize, onCellUpdate, 0, 0, 0, 0);
    }

    public void InitExtendableListData(int cellCount, int selectIndex, bool isVertical, float cellSize, float extendSize, CellUpdateCallBack onCellUpdate,
        float spacing, float paddingStart, float paddingEnd, float crossOffset)
    {
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null || m_scrollRect.content.childCount == 0)
        {
            Debug.LogError("ExtendableList Init Failed! ScrollRect, its content or the cell template not found!");
            return;
        }
        m_content = m_scrollRect.content;
        m_scrollRect.vertical = isVertical;
        m_scrollRect.horizontal = !isVertical;
        // A negative count becomes 0, and a selection outside 0..count-1 means no cell is
        // selected.
        m_cellCount = Mathf.Max(0, cellCount);
        m_selectIndex = selectIndex >= 0 && selectIndex < m_cellCount ? selectIndex : -1;
        m_isVertical = isVertical;
        m_cellSize = cellSize;
        m_extendSize = extendSize;
        m_onCellUpdate = onCellUpdate;
        m_spacing = spacing;
        m_paddingStart = paddingStart;
        m_paddingEnd = paddingEnd;
        m_crossOffset = crossOffset;

        // Vertical lists anchor at top-centre and stack cells downward with negative y; horizontal
        // lists anchor at left-middle and stack cells to the right.
        Vector2 corner = isVertical ? new Vector2(0.5f, 1) : new Vector2(0, 0.5f);
        m_content.anchorMin = m_content.anchorMax = m_content.pivot = corner;
        m_content.anchoredPosition = Vector2.zero;
        RectTransform template = m_content.GetChild(0) as RectTransform;
        // The template itself is cell 0, and cells are only ever added, never destroyed, so a
        // later call with a smaller count reuses them and the loop below hides the extras.
        while (m_cells.Count < m_cellCount)
            m_cells.Add(m_cells.Count == 0 ? template : Instantiate(template.gameObject, m_content).GetComponent<RectTransform>());
        for (int i = 0; i < m_cells.Count; i++)
        {
            m_cells[i].name = i.ToString();
            m_cells[i].anchorMin = m_cells[i].anchorMax = m_cells[i].pivot = corner;
            m_cells[i].gameObject.SetActive(i < m_cellCount);
        }
        Place();
        for (int i = 0; i < m_cellCount; i++) RunCellUpdate(i);
    }

    /// <summary>
    /// 选中（展开）一个格子，再选一次收起
    /// </summary>
    public void SelectCell(int index)
    {
        // Ignored before a successful init (m_content is still null) and for indexes outside the
        // shown cells.
        if (m_content == null || index < 0 || index >= m_cellCount) return;
        int last = m_selectIndex;
        // Selecting the already selected cell collapses it, leaving no cell selected.
        m_selectIndex = last == index ? -1 : index;
        Place();
        // The old cell is reported only when it differs from index, because index is always
        // reported on the next line.
        if (last >= 0 && last != index) RunCellUpdate(last);
        RunCellUpdate(index);
    }

    /// <summary>
    /// 格子的大小，展开的加上展开的大小
    /// </summary>
    private float GetCellSize(int index)
    {
        return index == m_selectIndex ? m_cellSize + m_extendSize : m_cellSize;
    }

    private void Place()
    {
        float pos = m_paddingStart;
        for (int i = 0; i < m_cellCount; i++)
        {
            RectTransform cell = m_cells[i];
            float size = GetCellSize(i);
            // Only the length along the scroll axis is set; the cell keeps its size on the other
            // axis.
            cell.sizeDelta = m_isVertical ? new Vector2(cell.sizeDelta.x, size) : new Vector2(size, cell.sizeDelta.y);
            cell.anchoredPosition = m_isVertical ? new Vector2(m_crossOffset, -pos) : new Vector2(pos, m_crossOffset);
            // With padding 10 at both ends, size 100, extend 50, spacing 5 and cell 1 of 3
            // selected, the cells start at 10, 115 and 270, and the content length comes to 380.
            pos += size + (i < m_cellCount - 1 ? m_spacing : 0);
        }
        pos += m_paddingEnd;
        m_content.sizeDelta = m_isVertical ? new Vector2(m_content.sizeDelta.x, pos) : new Vector2(pos, m_content.sizeDelta.y);
    }

    private void RunCellUpdate(int index)
    {
        if (m_onCellUpdate != null) m_onCellUpdate(index);
    }
}
