/*
 * Lays out the active children of its object in a grid from the top-right corner, filling
 * leftward, then downward. It can also collapse the children down to the first few. Show, Hide and
 * SetResidentNum only set a flag, and LateUpdate then does the layout once in that frame.
 */
using System.Collections.Generic;
using UnityEngine;
using SLua;

/// <summary>
/// 活动按钮面板的排列：显示中的子节点从右上角起向左排，每行CountPerRow个，排满换到下一行。
/// 收起（Hide）时只留前residentNum个常驻按钮，展开（Show）时恢复收起的按钮。排列在CalculateLayout后的LateUpdate中进行。
/// </summary>
[CustomLuaClass]
public class ActivityPanelLayoutGroup : MonoBehaviour
{
    public Vector2 Size = new Vector2(80, 80);
    public Vector2 Spacing = new Vector2(10, 10);
    public int CountPerRow = 5;

    private int m_residentNum;
    private bool m_isShow = true;
    private bool m_needRefresh;
    private readonly List<GameObject> m_hiddenList = new List<GameObject>();

    public void SetResidentNum(int residentNum)
    {
        m_residentNum = residentNum;
        // When collapsed, the panel expands and collapses again so that the hidden set follows the
        // new count.
        if (!m_isShow) { Show(); Hide(); }
        CalculateLayout();
    }

    public void CalculateLayout()
    {
        m_needRefresh = true;
    }

    public void Show()
    {
        m_isShow = true;
        foreach (GameObject go in m_hiddenList)
        {
            if (go != null) go.SetActive(true);
        }
        m_hiddenList.Clear();
        CalculateLayout();
    }

    public void Hide()
    {
        m_isShow = false;
        int shown = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            GameObject go = transform.GetChild(i).gameObject;
            // Inactive children are neither counted nor hidden; the first m_residentNum active
            // children stay.
            if (!go.activeSelf || ++shown <= m_residentNum) continue;
            go.SetActive(false);
            m_hiddenList.Add(go);
        }
        CalculateLayout();
    }

    private void LateUpdate()
    {
        if (!m_needRefresh) return;
        m_needRefresh = false;
        int perRow = Mathf.Max(1, CountPerRow);
        int j = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            RectTransform rect = transform.GetChild(i) as RectTransform;
            // Inactive children and non-RectTransform children take no grid slot.
            if (rect == null || !rect.gameObject.activeSelf) continue;
            rect.anchorMin = rect.anchorMax = Vector2.one;
            // For example, child 7 with 5 per row, size 80 and spacing 10 lands in column 2, row
            // 1, at (-220, -130).
            rect.anchoredPosition = new Vector2(-Size.x / 2 - (j % perRow) * (Size.x + Spacing.x), -Size.y / 2 - (j / perRow) * (Size.y + Spacing.y));
            j++;
        }
    }
}
