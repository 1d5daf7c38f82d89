/*
 * Builds scroll views in C# and checks ScrollListEX, RoundListEX, ScrollPage, CircleListEX and
 * TreeListEX, whose items are chosen through Buttons or Toggles. Scroll and Child make the views,
 * and Frames advances StandIn frames so the lists react to scrolling and sliding. Every test
 * starts and ends with StandIn.Reset, so frame state and step length do not leak between tests.
 * The two callbacks record "u" and "c" events with the index and flag, so each assertion checks
 * both the order and the content of the calls.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The lists whose items are clicked through a Button (and ScrollPage, whose page marks are Toggles).
public class ListButtonTests
{
    /// <summary>
    /// Makes a view of the given size with a ScrollRect whose content is a zero-size child of the
    /// view.
    /// </summary>
    static ScrollRect Scroll(float width, float height)
    {
        var view = new GameObject("view").AddComponent<RectTransform>();
        view.sizeDelta = new Vector2(width, height);
        var scroll = view.gameObject.AddComponent<ScrollRect>();
        scroll.content = Child(view, "content", 0, 0);
        return scroll;
    }

    static RectTransform Child(Transform parent, string name, float width, float height)
    {
        var rt = new GameObject(name).AddComponent<RectTransform>();
        // worldPositionStays false keeps the local layout, so the size set next is relative to the
        // parent.
        rt.SetParent(parent, false);
        rt.sizeDelta = new Vector2(width, height);
        return rt;
    }

    static void Frames(int n) { for (int i = 0; i < n; i++) StandIn.RunFrame(); }

    [Fact]
    public void AScrollListEXLendsObjectsToTheItemsInViewReportsThemAndSelectsOneOfAGroupByItsButton()
    {
        StandIn.Reset();
        var scroll = Scroll(200, 250);
        var list = scroll.gameObject.AddComponent<ScrollListEX>();
        list.tmpItemObjectRtf = Child(scroll.content, "item", 200, 100);
        list.tmpItemObjectRtf.gameObject.AddComponent<Button>();
        list.itemType = TreeItemType.ToggleGroup;
        var events = new List<string>();
        list.Init(10, 1, (item, i, on) => events.Add("u" + i + on), (item, i, on) => events.Add("c" + i + on));

        // The view is 250 high and items are 100, so items 0 to 2 overlap the view and are updated
        // first. After that, item 1, the initial selection, gets the one "c" event.
        Assert.Equal(new[] { "u0False", "u1False", "u2False", "c1True" }, events);
        Assert.Equal(new Vector2(0, -200), ((RectTransform)scroll.content.Find("2")).anchoredPosition);
        events.Clear();
        // Scrolling to 250 shows the range 250 to 500, so items 3 and 4 come into view. Item 2
        // stays and is not reported again.
        scroll.content.anchoredPosition = new Vector2(0, 250);
        Frames(1);
        Assert.Equal(new[] { "u3False", "u4False" }, events);
        events.Clear();
        scroll.content.Find("3").GetComponent<Button>().onClick.Invoke();
        // Clicking item 3's button first deselects item 1 of the group and then selects item 3.
        Assert.Equal(new[] { "c1False", "c3True" }, events);
        list.MovePanelToItemIndex(9, 50);
        // Ten items of 100 make content 1000 high, and 1000 minus the 250 view gives 750, the
        // furthest position the content is set to here.
        Assert.Equal(new Vector2(0, 750), scroll.content.anchoredPosition);
        list.SetItemActive(8, false);
        Frames(1);
        // With item 8 hidden, item 9 moves up into its place and the content shrinks by one item,
        // to 900.
        Assert.Equal(new Vector2(0, -800), ((RectTransform)scroll.content.Find("9")).anchoredPosition);
        Assert.Equal(900, scroll.content.sizeDelta.y);
        StandIn.Reset();
    }

    [Fact]
    public void ARoundListEXCentresTheSelectedItemAndSlidesToAnotherTheShortWayRoundItsEnds()
    {
        StandIn.Reset();
        // Steps of 0.25 s make the slide finish within a frame or two.
        StandIn.frameDelta = 0.25f;
        var scroll = Scroll(100, 300);
        var list = scroll.gameObject.AddComponent<RoundListEX>();
        list.tmpItemObjectRtf = Child(scroll.content, "item", 100, 100);
        list.itemType = CircleItemType.ToggleGroup;
        list.showItemNum = 3;
        list.isFade = false;
        var events = new List<string>();
        list.Init(5, 0, (item, i, on) => events.Add("u" + i + on), (item, i, on) => events.Add("c" + i + on));

        // With 3 items shown around item 0, the list updates item 4 before it (wrapping round the
        // start) and item 1 after it.
        Assert.Equal(new[] { "u4False", "u0True", "u1False", "c0True" }, events);
        Assert.Equal(new Vector2(0, -50), ((RectTransform)scroll.content.Find("4")).anchoredPosition);
        events.Clear();
        list.SelectItem(4, true, false, false);              // from 0 back to 4: the short way, round the start
        Frames(1);
        Assert.Equal(new[] { "c0False", "c4True", "u3False" }, events);
        Assert.Equal(new Vector2(0, -100), scroll.content.anchoredPosition);
        Frames(1);
        // Five items of 100 make a loop of 500, so -100 and 400 are the same place on the loop.
        Assert.Equal(new Vector2(0, 400), scroll.content.anchoredPosition);   // wrapped to the same place on the loop
        events.Clear();
        list.SelectItem(2, true, false, false);
        Frames(2);
        Assert.Equal(new[] { "u2False", "c4False", "c2True", "u1False" }, events);
        // Item 2 slides to the centre, and item 1 comes into view below it.
        Assert.Equal(new Vector2(0, -250), ((RectTransform)scroll.content.Find("1")).anchoredPosition);
        StandIn.Reset();
    }

    [Fact]
    public void AScrollPageMarksItsCurrentPageWithItsToggles()
    {
        StandIn.Reset();
        var scroll = Scroll(300, 200);
        Child(scroll.content, "page", 0, 200);
        var marks = new GameObject("marks");
        for (int i = 0; i < 3; i++) new GameObject("mark" + i).AddComponent<Toggle>().transform.SetParent(marks.transform, false);
        var page = scroll.gameObject.AddComponent<ScrollPage>();
        var pages = new List<string>();
        page.SetPageUpdateCallBack((cur, last, count) => pages.Add(cur + "<" + last + "/" + count));
        page.Init(2, 1, 0);
        page.SetToggleGroup(marks);
        page.GotoPage(0);

        // Each event is written as current<last/count. Init reports page 1 with no earlier page
        // (-1) out of 2, and GotoPage(0) reports 0 coming from 1.
        Assert.Equal(new[] { "1<-1/2", "0<1/2" }, pages);
        // Page 1 is placed one view width, 300, to the right of page 0.
        Assert.Equal(new Vector2(300, 0), ((RectTransform)scroll.content.Find("1")).anchoredPosition);
        Toggle[] toggles = marks.GetComponentsInChildren<Toggle>(true);
        Assert.True(toggles[0].isOn);
        Assert.False(toggles[1].isOn);
        // Only two pages exist, so the third mark is deactivated rather than turned off.
        Assert.False(toggles[2].gameObject.activeSelf);
        StandIn.Reset();
    }

    [Fact]
    public void TheCircleAndTreeListsRunWithTheirItems()
    {
        StandIn.Reset();
        var scroll = Scroll(100, 300);
        var circle = scroll.gameObject.AddComponent<CircleListEX>();
        circle.itemContent = Child(scroll.transform, "wheel", 0, 0);
        circle.tmpItemObjectRtf = Child(circle.itemContent, "item", 100, 50);
        circle.itemType = CircleItemType.ToggleGroup;
        circle.isFade = false;
        var events = new List<string>();
        circle.Init(6, 0, (item, i, on) => events.Add("u" + i), (item, i, on) => events.Add("c" + i + on));
        // The circle reports items 4, 5, 0, 1 and 2: two on each side of the selected item 0,
        // wrapping round the start of the 6 items.
        Assert.Equal(new[] { "u4", "u5", "u0", "u1", "u2", "c0True" }, events);

        var view = Scroll(100, 300);
        var tree = view.gameObject.AddComponent<TreeListEX>();
        // The view's own transform serves as the tree's viewport.
        view.viewport = (RectTransform)view.transform;
        tree.tmpCategoryRtf = Child(view.content, "category", 100, 50);
        tree.tmpItemObjectRtf = Child(view.content, "item", 100, 40);
        tree.categoryType = TreeCategoryType.List;
        tree.itemType = TreeItemType.ToggleGroup;
        events.Clear();
        var shown = new Dictionary<string, TreeBase>();
        tree.Init(new[] { 2, 3 }, 0, 1, (item, c, i, on) => { events.Add("u" + c + i); shown["" + c + i] = item; }, (item, c, i, on) => events.Add("c" + c + i + on));
        Frames(1);
        // Categories are reported with item index -1. Category 0 and its item 1 are chosen, and
        // then, after a frame, the items of the open category 0 are updated.
        Assert.Equal(new[] { "u0-1", "u1-1", "c0-1True", "c01True", "u00", "u01" }, events);

        // an item inserted into the open category: it stays open, and the next category moves below the new item
        events.Clear();
        tree.InsertItem(0, 2);
        Frames(1);
        Assert.Equal(new[] { "u0-1", "u00", "u01", "u02", "u1-1" }, events);
        // Category 1 now sits below category 0's 50-high header and its three 40-high items, at
        // -170.
        Assert.Equal(-(50 + 3 * 40f), shown["1-1"].ObjectRtf.anchoredPosition.y);
        StandIn.Reset();
    }
}
