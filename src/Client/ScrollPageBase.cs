/*
 * Pages a ScrollRect along one axis. SetUp picks the axis, page size and speed, and pins the
 * content's start at the viewport's start. SetPageCount clones the content's first child once per
 * page and lays page i at i times the page size. GotoPage and OnEndDrag set a target content
 * position that Update approaches at the set speed each frame; on arrival a changed page goes to
 * OnPageUpdate. GotoPageUpdate jumps at once and always reports. The paging methods do nothing
 * until SetUp has found the content.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 翻页（ScrollPage横向、ScrollPageTower竖向）的共同部分：每页是ScrollRect的content下的一个子节点（第一个子节点为模板，按页数复制），
/// 第0页在content的开始处，沿翻页方向一页接一页；拖动结束后对齐到最近的一页，当前页变化时回调。
/// </summary>
public abstract class ScrollPageBase : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    private readonly int m_axis;     //翻页方向：0横向，1竖向
    private ScrollRect m_scrollRect;
    private RectTransform m_content;
    private readonly List<RectTransform> m_pages = new List<RectTransform>();
    private int m_pageCount;
    private int m_curPage;
    private float m_pageSize;
    private float m_speed;           //翻页速度（每秒移动的距离，不大于0时立即到达）
    private bool m_isMoving;
    /// <summary>
    /// The content's position along the axis to reach, the page's offset negated: page 2 with a
    /// page size of 600 gives -1200.
    /// </summary>
    private float m_targetPos;

    protected ScrollPageBase(int axis, int curPage)
    {
        m_axis = axis;
        m_curPage = curPage;
    }

    /// <summary>当前页变化（或GotoPageUpdate）时调用</summary>
    protected abstract void OnPageUpdate(int curPage, int lastPage, int pageCount);

    /// <summary>页数或当前页变化后调用</summary>
    protected virtual void UpdateToggles()
    {
    }

    public int PageCount
    {
        get { return m_pageCount; }
        set { SetPageCount(value); }
    }

    /// <summary>
    /// 取ScrollRect并设为沿翻页方向滚动；pageSize不大于0时页大小取视口沿翻页方向的大小
    /// </summary>
    protected bool SetUp(float pageSize, float speed)
    {
        m_scrollRect = GetComponent<ScrollRect>();
        if (m_scrollRect == null || m_scrollRect.content == null || m_scrollRect.content.childCount == 0)
        {
            Debug.LogError(GetType().Name + " Init Failed! ScrollRect, its content or the page template not found!");
            return false;
        }
        m_content = m_scrollRect.content;
        m_scrollRect.horizontal = m_axis == 0;
        m_scrollRect.vertical = m_axis == 1;
        m_pageSize = pageSize > 0 ? pageSize : GetViewSizeDelta()[m_axis];
        m_speed = speed;
        // Anchors and pivot at 0 along the axis make the content's anchored position count from
        // its start, so page offsets and positions share one scale; 0.5 centres it across.
        m_content.anchorMin = m_content.anchorMax = m_content.pivot = AlongAxis(0, 0.5f);
        // With no page current, the first page reached always counts as a change and is reported.
        m_curPage = -1;
        return true;
    }

    public void SetPageCount(int count)
    {
        if (m_content == null) return;
        m_pageCount = Mathf.Max(0, count);
        RectTransform template = m_content.GetChild(0) as RectTransform;
        // The list only grows and always holds at least the template itself as page 0; a count of
        // 3 adds two clones to the template.
        while (m_pages.Count < Mathf.Max(1, m_pageCount))
            m_pages.Add(m_pages.Count == 0 ? template : Instantiate(template.gameObject, m_content).GetComponent<RectTransform>());
        for (int i = 0; i < m_pages.Count; i++)
        {
            RectTransform page = m_pages[i];
            page.name = i.ToString();
            page.anchorMin = page.anchorMax = page.pivot = AlongAxis(0, 0.5f);
            page.sizeDelta = WithAlong(page.sizeDelta, m_pageSize);
            page.anchoredPosition = AlongAxis(GetLocalPositionByIndex(i), 0);
            // Pages past the count stay in the list, hidden, for a later larger count.
            page.gameObject.SetActive(i < m_pageCount);
        }
        m_content.sizeDelta = WithAlong(m_content.sizeDelta, m_pageCount * m_pageSize);
        UpdateToggles();
        // A current page past the new end moves to the last page. The count passed equals the new
        // count, so GotoPageUpdate does not call back into SetPageCount.
        if (m_pageCount > 0 && m_curPage >= m_pageCount) GotoPageUpdate(m_pageCount - 1, m_pageCount);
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
        // With no positive speed, a move by float.MaxValue lands on the target in this call and
        // reports the page at once.
        if (m_speed <= 0) Move(float.MaxValue);
    }

    /// <summary>
    /// 重设总页数并立即跳到某一页，回调页更新（当前页未变也回调）
    /// </summary>
    public void GotoPageUpdate(int page, int pageCount)
    {
        if (m_content == null) return;
        // An empty page list forces the layout even when the count is unchanged, as with a count
        // of 0 after SetUp.
        if (pageCount != m_pageCount || m_pages.Count == 0) SetPageCount(pageCount);
        m_isMoving = false;
        page = Mathf.Clamp(page, 0, Mathf.Max(0, m_pageCount - 1));
        m_content.anchoredPosition = WithAlong(m_content.anchoredPosition, -GetLocalPositionByIndex(page));
        SetCurPage(page);
    }

    /// <summary>
    /// 某一页在content中沿翻页方向的位置
    /// </summary>
    public float GetLocalPositionByIndex(int index)
    {
        return index * m_pageSize;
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
        // The nearest page is rounded from the position: with a page size of 600, -1000 gives 1.67
        // and page 2; GotoPage clamps it to the pages there are.
        GotoPage(Mathf.RoundToInt(-m_content.anchoredPosition[m_axis] / m_pageSize));
    }

    private void SetCurPage(int page)
    {
        int last = m_curPage;
        m_curPage = page;
        UpdateToggles();
        OnPageUpdate(m_curPage, last, m_pageCount);
    }

    private void Move(float distance)
    {
        Vector2 pos = m_content.anchoredPosition;
        pos[m_axis] = Mathf.MoveTowards(pos[m_axis], m_targetPos, distance);
        m_content.anchoredPosition = pos;
        // MoveTowards returns the target itself once it is within the distance, so the exact
        // comparison ends the move.
        if (pos[m_axis] != m_targetPos) return;
        m_isMoving = false;
        int page = m_pageSize > 0 ? Mathf.RoundToInt(-m_targetPos / m_pageSize) : 0;
        if (page != m_curPage) SetCurPage(page);
    }

    /// <summary>沿翻页方向为along、另一方向为across的向量</summary>
    private Vector2 AlongAxis(float along, float across)
    {
        Vector2 v = new Vector2(across, across);
        v[m_axis] = along;
        return v;
    }

    /// <summary>v沿翻页方向的分量换成along</summary>
    private Vector2 WithAlong(Vector2 v, float along)
    {
        v[m_axis] = along;
        return v;
    }

    private void Update()
    {
        if (m_isMoving) Move(m_speed * Time.deltaTime);
    }
}
