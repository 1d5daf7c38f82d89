using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 竖向翻页（塔楼：第0页在最下面，向上一层一页）。每页是ScrollRect的content下的一个子节点（第一个子节点为模板，按页数复制），
/// 拖动结束后对齐到最近的一页，当前页变化时回调。
/// </summary>
[CustomLuaClass]
public class ScrollPageTower : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    /// <summary>当前页、之前的页、总页数</summary>
    public delegate void PageUpdateCallBack(int curPage, int lastPage, int pageCount);

    private ScrollRect m_scrollRect;
    private RectTransform m_content;
    private readonly List<RectTransform> m_pages = new List<RectTransform>();
    private PageUpdateCallBack m_onPageUpdate;
    private int m_pageCount;
    private int m_curPage;
    private float m_pageSize;        //每层的高度
    private float m_speed;           //翻页速度（每秒移动的距离，不大于0时立即到达）
    private bool m_isMoving;
    private float m_targetPos;

    public int PageCount
    {
        get { return m_pageCount; }
        set { SetPageCount(value); }
    }

    /// <summary>
    /// pageSize不大于0时取视口的高度
    /// </summary>
    public void Init(int pageCount, int startPage, float pageSize, float speed)
    {
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null || m_scrollRect.content.childCount == 0)
        {
            Debug.LogError("ScrollPageTower Init Failed! ScrollRect, its content or the page template not found!");
            return;
        }
        m_content = m_scrollRect.content;
        m_scrollRect.horizontal = false;
        m_scrollRect.vertical = true;
        m_pageSize = pageSize > 0 ? pageSize : GetViewSizeDelta().y;
        m_speed = speed;
        m_content.anchorMin = m_content.anchorMax = m_content.pivot = new Vector2(0.5f, 0);
        SetPageCount(pageCount);
        m_curPage = -1;
        GotoPageUpdate(startPage, pageCount);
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
            page.anchorMin = page.anchorMax = page.pivot = new Vector2(0.5f, 0);
            page.sizeDelta = new Vector2(page.sizeDelta.x, m_pageSize);
            page.anchoredPosition = new Vector2(0, GetLocalPositionByIndex(i));
            page.gameObject.SetActive(i < m_pageCount);
        }
        m_content.sizeDelta = new Vector2(m_content.sizeDelta.x, m_pageCount * m_pageSize);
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
        if (pageCount != m_pageCount) SetPageCount(pageCount);
        m_isMoving = false;
        page = Mathf.Clamp(page, 0, Mathf.Max(0, m_pageCount - 1));
        m_content.anchoredPosition = new Vector2(m_content.anchoredPosition.x, -GetLocalPositionByIndex(page));
        int last = m_curPage;
        m_curPage = page;
        if (m_onPageUpdate != null) m_onPageUpdate(m_curPage, last, m_pageCount);
    }

    /// <summary>
    /// 某一页在content中的高度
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
        GotoPage(Mathf.RoundToInt(-m_content.anchoredPosition.y / m_pageSize));
    }

    private void Move(float distance)
    {
        Vector2 pos = m_content.anchoredPosition;
        pos.y = Mathf.MoveTowards(pos.y, m_targetPos, distance);
        m_content.anchoredPosition = pos;
        if (pos.y != m_targetPos) return;
        m_isMoving = false;
        int page = m_pageSize > 0 ? Mathf.RoundToInt(-m_targetPos / m_pageSize) : 0;
        if (page == m_curPage) return;
        int last = m_curPage;
        m_curPage = page;
        if (m_onPageUpdate != null) m_onPageUpdate(m_curPage, last, m_pageCount);
    }

    private void Update()
    {
        if (m_isMoving) Move(m_speed * Time.deltaTime);
    }
}
