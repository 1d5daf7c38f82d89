/*
 * Page scroller on ScrollPageBase that adds page indicators and a page-change callback. It
 * overrides OnPageUpdate to pass the current page, previous page and page count to the callback.
 * It overrides UpdateToggles to show one toggle per page, with only the current page's toggle on.
 */
using UnityEngine;
using UnityEngine.UI;
using SLua;

/// <summary>
/// 横向翻页：每页是ScrollRect的content下的一个子节点（第一个子节点为模板，按页数复制），页宽为视口宽度；
/// 拖动结束后对齐到最近的一页，当前页变化时回调，并把页标（SetToggleGroup给的节点下的Toggle）切到当前页。
/// </summary>
[CustomLuaClass]
public class ScrollPage : ScrollPageBase
{
    /// <summary>当前页、之前的页、总页数</summary>
    public delegate void PageUpdateCallBack(int curPage, int lastPage, int pageCount);

    private Toggle[] m_toggles = new Toggle[0];
    private PageUpdateCallBack m_onPageUpdate;

    public ScrollPage() : base(0, -1)
    {
    }

    /// <summary>
    /// 页标：go下的Toggle依次对应各页，多出页数的隐藏
    /// </summary>
    public void SetToggleGroup(GameObject go)
    {
        // A null go clears the indicators, which leaves UpdateToggles nothing to loop over; the
        // true argument also collects toggles under inactive children.
        m_toggles = go != null ? go.GetComponentsInChildren<Toggle>(true) : new Toggle[0];
        UpdateToggles();
    }

    public void Init(int pageCount, int startPage, float speed)
    {
        // The start page is applied only when SetUp reports success.
        if (SetUp(0, speed)) GotoPageUpdate(startPage, pageCount);
    }

    public void SetPageUpdateCallBack(PageUpdateCallBack callBack)
    {
        m_onPageUpdate = callBack;
    }

    protected override void OnPageUpdate(int curPage, int lastPage, int pageCount)
    {
        if (m_onPageUpdate != null) m_onPageUpdate(curPage, lastPage, pageCount);
    }

    protected override void UpdateToggles()
    {
        for (int i = 0; i < m_toggles.Length; i++)
        {
            m_toggles[i].gameObject.SetActive(i < PageCount);
            m_toggles[i].isOn = i == GetCurrentPageIndex();
        }
    }
}
