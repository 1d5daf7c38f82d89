using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 横向翻页：每页是ScrollRect的content下的一个子节点（第一个子节点为模板，按页数复制），页宽为视口宽度；
/// 拖动结束后对齐到最近的一页，当前页变化时回调，并把页标（SetToggleGroup给的节点下的Toggle）切到当前页。
/// </summary>
[CustomLuaClass]
public class ScrollPage : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    /// <summary>当前页、之前的页、总页数</summary>
    public delegate void PageUpdateCallBack(int curPage, int lastPage, int pageCount);

    private ScrollRect m_scrollRect;
    private RectTransform m_content;
    private readonly List<RectTransform> m_pages = new List<RectTransform>();
    private Toggle[] m_toggles = new Toggle[0];
    private PageUpdateCallBack m_onPageUpdate;
    private int m_pageCount;
    private int m_curPage = -1;
    private float m_pageSize;
    private float m_speed;           //翻页速度（每秒移动的距离，不大于0时立即到达）
    private bool m_isMoving;
    private float m_targetPos;

    public int PageCount
    {
        get { return m_pageCount; }
    }

    public void SetPageCount(int count)
    {
        if (m_content == null) return;
        m_pageCount = Mathf.Max(0, count);
        RectTransform template = m_content.GetChild(0) as RectTransform;
        while (m_pages.Count < Mathf.Max(1, m_pageCount))
            m_pages.Add(m_pages.Count == 0 ? template : Instantiate(template.gameObject, m_content).GetComponent<RectTransform>());
        for (int i = 0; i < m_pages.Count; i++)
        {
            RectTransform page = m_pages[i];
            page.name = i.ToString();
            page.anchorMin = page.anchorMax = page.pivot = new Vector2(0, 0.5f);
            page.sizeDelta = new Vector2(m_pageSize, page.sizeDelta.y);
            page.anchoredPosition = new Vector2(GetLocalPositionByIndex(i), 0);
            page.gameObject.SetActive(i < m_pageCount);
        }
        m_content.sizeDelta = new Vector2(m_pageCount * m_pageSize, m_content.sizeDelta.y);
        UpdateToggles();
    }

    /// <summary>
    /// 页标：go下的Toggle依次对应各页，多出页数的隐藏
    /// </summary>
    public void SetToggleGroup(GameObject go)
    {
        m_toggles = go != null ? go.GetComponentsInChildren<Toggle>(true) : new Toggle[0];
        UpdateToggles();
    }

    public void Init(int pageCount, int startPage, float speed)
    {
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null || m_scrollRect.content.childCount == 0)
        {
            Debug.LogError("ScrollPage Init Failed! ScrollRect, its content or the page template not found!");
            return;
        }
        m_content = m_scrollRect.content;
        m_scrollRect.horizontal = true;
        m_scrollRect.vertical = false;
        m_pageSize = GetViewSizeDelta().x;
        m_speed = speed;
        m_content.anchorMin = m_content.anchorMax = m_content.pivot = new Vector2(0, 0.5f);
        m_curPage = -1;
        GotoPageUpdate(startPage, pageCount);
    }

    public int GetCurrentPageIndex()
    {
        return m_curPage;
    }

    /// <summary>
    /// 滑动到某一页，到达后回调
    /// </summary>
    public void GotoPage(int page)
    {
        if (m_content == null || m_pageCount == 0) return;
        m_scrollRect.StopMovement();
        m_targetPos = -GetLocalPositionByIndex(Mathf.Clamp(page, 0, m_pageCount - 1));
        m_isMoving = true;
        if (m_speed <= 0) Move(float.MaxValue);
    }

    /// <summary>
    /// 重设总页数并立即跳到某一页，回调页更新（当前页未变也回调）
    /// </summary>
    public void GotoPageUpdate(int page, int pageCount)
    {
        if (m_content == null) return;
        if (pageCount != m_pageCount || m_pages.Count == 0) SetPageCount(pageCount);
        m_isMoving = false;
        page = Mathf.Clamp(page, 0, Mathf.Max(0, m_pageCount - 1));
        m_content.anchoredPosition = new Vector2(-GetLocalPositionByIndex(page), m_content.anchoredPosition.y);
        SetCurPage(page);
    }

    /// <summary>
    /// 某一页在content中的横坐标
    /// </summary>
    public float GetLocalPositionByIndex(int index)
    {
        return index * m_pageSize;
    }

    public void SetPageUpdateCallBack(PageUpdateCallBack callBack)
    {
        m_onPageUpdate = callBack;
    }

    /// <summary>
    /// 视口的大小
    /// </summary>
    public Vector2 GetViewSizeDelta()
    {
        if (m_scrollRect == null) return Vector2.zero;
        RectTransform view = m_scrollRect.viewport != null ? m_scrollRect.viewport : (RectTransform)transform;
        return view.rect.size;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        m_isMoving = false;
    }

    /// <summary>
    /// 拖动结束，对齐到最近的一页
    /// </summary>
    public void OnEndDrag(PointerEventData eventData)
    {
        if (m_content == null || m_pageSize <= 0) return;
        GotoPage(Mathf.RoundToInt(-m_content.anchoredPosition.x / m_pageSize));
    }

    private void SetCurPage(int page)
    {
        int last = m_curPage;
        m_curPage = page;
        UpdateToggles();
        if (m_onPageUpdate != null) m_onPageUpdate(m_curPage, last, m_pageCount);
    }

    private void UpdateToggles()
    {
        for (int i = 0; i < m_toggles.Length; i++)
        {
            m_toggles[i].gameObject.SetActive(i < m_pageCount);
            m_toggles[i].isOn = i == m_curPage;
        }
    }

    private void Move(float distance)
    {
        Vector2 pos = m_content.anchoredPosition;
        pos.x = Mathf.MoveTowards(pos.x, m_targetPos, distance);
        m_content.anchoredPosition = pos;
        if (pos.x != m_targetPos) return;
        m_isMoving = false;
        int page = m_pageSize > 0 ? Mathf.RoundToInt(-m_targetPos / m_pageSize) : 0;
        if (page != m_curPage) SetCurPage(page);
    }

    private void Update()
    {
        if (m_isMoving) Move(m_speed * Time.deltaTime);
    }
}
