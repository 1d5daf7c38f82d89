/*
 * Sets up a vertical pager on ScrollPageBase and passes its page changes on to an optional
 * callback. Init applies the page count and start page only if SetUp succeeds.
 */
using SLua;

/// <summary>
/// 竖向翻页（塔楼：第0页在最下面，向上一层一页）。每页是ScrollRect的content下的一个子节点（第一个子节点为模板，按页数复制），
/// 拖动结束后对齐到最近的一页，当前页变化时回调。
/// </summary>
[CustomLuaClass]
public class ScrollPageTower : ScrollPageBase
{
    /// <summary>当前页、之前的页、总页数</summary>
    public delegate void PageUpdateCallBack(int curPage, int lastPage, int pageCount);

    private PageUpdateCallBack m_onPageUpdate;

    public ScrollPageTower() : base(1, 0)
    {
    }

    /// <summary>
    /// pageSize（每层的高度）不大于0时取视口的高度
    /// </summary>
    public void Init(int pageCount, int startPage, float pageSize, float speed)
    {
        // If SetUp fails, Init stops here: no page count and no start page.
        if (!SetUp(pageSize, speed)) return;
        SetPageCount(pageCount);
        GotoPageUpdate(startPage, pageCount);
    }

    public void SetPageUpdateCallBack(PageUpdateCallBack callBack)
    {
        m_onPageUpdate = callBack;
    }

    protected override void OnPageUpdate(int curPage, int lastPage, int pageCount)
    {
        // Page changes that come before a callback is set are dropped.
        if (m_onPageUpdate != null) m_onPageUpdate(curPage, lastPage, pageCount);
    }
}
