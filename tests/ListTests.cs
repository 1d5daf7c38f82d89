/*
 * Builds lists in C# and drives them with StandIn frames: ScrollList, ScrollPageTower,
 * EnhanceScrollView, NBScrollView and ExtendableList. It checks their callbacks, positions and
 * sizes with traced numbers. StandIn.Reset at the start and end of every C# test keeps frame count
 * and step length from leaking between tests. The last test builds CustomLayoutGroup,
 * ActivityPanelLayoutGroup and FloatText from Lua and reads their state in focus callbacks fired
 * from C#.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ListTests
{
    // A scroll view of the given size whose content is its own child; each child made by Child sits under the content.
    static ScrollRect Scroll(float width, float height)
    {
        var view = new GameObject("view").AddComponent<RectTransform>();
        view.sizeDelta = new Vector2(width, height);
        var scroll = view.gameObject.AddComponent<ScrollRect>();
        scroll.content = Child(view, "content");
        return scroll;
    }

    /// <summary>
    /// Unlike the other list tests' helper, this Child leaves the size at its default; the list
    /// components size their cells themselves.
    /// </summary>
    static RectTransform Child(Transform parent, string name)
    {
        var rt = new GameObject(name).AddComponent<RectTransform>();
        rt.SetParent(parent, false);
        return rt;
    }

    static void Frames(int n) { for (int i = 0; i < n; i++) StandIn.RunFrame(); }

    [Fact]
    public void AScrollListMakesCellsForTheLinesInViewReportsEachIndexAndReusesThemAsItScrollsAndGoesToAnIndex()
    {
        StandIn.Reset();
        var scroll = Scroll(300, 250);
        Child(scroll.content, "template");
        var list = scroll.gameObject.AddComponent<ScrollList>();
        var shown = new List<string>();
        list.SetItemUpdateCallBack((index, cell, line) => shown.Add(index + "/" + line));
        list.SetScrollList(2, 0, true, 100, 100, 10, 10);
        list.Init(9);                                         // 5 lines of 110, 4 of them made for a view of 250

        // Two items per line means item i is on line i / 2, so items 0 to 7 fill the four lines
        // made.
        Assert.Equal(new[] { "0/0", "1/0", "2/1", "3/1", "4/2", "5/2", "6/3", "7/3" }, shown);
        // The width is two cells of 100 plus one spacing of 10. The height is five lines of 110
        // less the trailing spacing: 550 - 10 = 540.
        Assert.Equal(new Vector2(210, 540), scroll.content.sizeDelta);
        Assert.Equal(new Vector2(110, -110), ((RectTransform)scroll.content.Find("3")).anchoredPosition);
        shown.Clear();
        scroll.content.anchoredPosition = new Vector2(0, 200);   // line 1 at the top: 0 and 1 leave, 8 comes
        Frames(1);
        Assert.Equal(new[] { "8/4" }, shown);
        Assert.Equal(new Vector2(0, -440), ((RectTransform)scroll.content.Find("8")).anchoredPosition);
        shown.Clear();
        list.GotoIndex(0, false);
        Assert.Equal(new[] { "0/0", "1/0" }, shown);
        list.GotoIndex(8, false);                             // no further than the content's end
        // 290 is the content's 540 height minus the 250 view, as far as the content can go.
        Assert.Equal(new Vector2(0, 290), scroll.content.anchoredPosition);
        // The real cell size is the cell plus the spacing: 100 + 10 on each axis.
        Assert.Equal(new Vector2(110, 110), list.GetRealCellSize());
        StandIn.Reset();
    }

    [Fact]
    public void ATowerSlidesFloorByFloorToAPageReportsItOnArrivalAndSnapsToTheNearestAfterADrag()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.25f;
        var scroll = Scroll(200, 300);
        Child(scroll.content, "floor");
        var tower = scroll.gameObject.AddComponent<ScrollPageTower>();
        var pages = new List<string>();
        tower.SetPageUpdateCallBack((cur, last, count) => pages.Add(cur + "<" + last + "/" + count));
        // Page 2 sits at 600, two floors of 300 each.
        tower.Init(3, 0, 0, 600);                             // floors as high as the view

        Assert.Equal(new Vector2(0, 600), ((RectTransform)scroll.content.Find("2")).anchoredPosition);
        tower.GotoPage(2);
        Frames(3);
        // After three frames of 0.25 s, the content is halfway between floors 1 and 2. The page is
        // not reported until the next frame, when it arrives.
        Assert.Equal(new Vector2(0, -450), scroll.content.anchoredPosition);
        Frames(1);
        Assert.Equal(new[] { "0<-1/3", "2<0/3" }, pages);
        scroll.content.anchoredPosition = new Vector2(0, -380);
        // -380 is 80 past floor 1 (-300) and 220 short of floor 2 (-600), so the drag end snaps to
        // page 1 and reports it coming from 2.
        tower.OnEndDrag(null);
        Frames(1);
        Assert.Equal(new[] { "0<-1/3", "2<0/3", "1<2/3" }, pages);
        Assert.Equal(1, tower.GetCurrentPageIndex());
        StandIn.Reset();
    }

    [Fact]
    public void AnEnhanceScrollViewWrapsItsFarLeftItemToTheRightWithTheNextDataAndEndsWithTheCentreItem()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.1f;
        var view = new GameObject("enhance").AddComponent<EnhanceScrollView>();
        for (int i = 0; i < 5; i++) new GameObject("item" + i).transform.SetParent(view.transform, false);
        var events = new List<string>();
        view.UpdateCallBack((item, data) => events.Add("u" + item + ":" + data));
        view.EndCallBack((item, data) => events.Add("e" + item + ":" + data));
        view.BindEnhanceItemaTolist("item");
        view.InitScrollView(8, 0, new Vector2(100, 0.2f));

        // The centre item 2 holds data 0, the start index. The items before it wrap round the end
        // of the 8 data to 6 and 7.
        Assert.Equal(new[] { "u0:6", "u1:7", "u2:0", "u3:1", "u4:2", "e2:0" }, events);
        // Item 0 is two steps of 100 to the left of the centre.
        Assert.Equal(new Vector3(-200, 0, 0), view.transform.Find("item0").localPosition);
        events.Clear();
        view.OnBtnRightClick();
        Frames(2);
        Assert.Equal(new[] { "u0:3", "e3:1" }, events);
        Assert.Equal(Vector3.zero, view.transform.Find("item3").localPosition);
        // The far-left item 0 wraps to the right end at 200 and is updated with data 3, the next
        // after 2.
        Assert.Equal(new Vector3(200, 0, 0), view.transform.Find("item0").localPosition);
        // Item 4 is one step from the centre, so its scale is 1 - 0.2.
        Assert.Equal(new Vector3(0.8f, 0.8f, 1), view.transform.Find("item4").localScale);
        Assert.Equal("item1", view.GetFarLeftEnhanceItem().name);
        Assert.True(view.IsUpdateItemList(3));
        Assert.False(view.IsUpdateItemList(6));
        StandIn.Reset();
    }

    [Fact]
    public void AnNBScrollViewBringsAChosenItemToTheCentreWrappingTheOthersRoundWithTheirNeighboursData()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.1f;
        var view = new GameObject("nb").AddComponent<NBScrollView>();
        foreach (string name in new[] { "a", "b", "c" }) new GameObject(name).transform.SetParent(view.transform, false);
        var events = new List<string>();
        view.UpdateCallBack((item, data) => events.Add("u" + item + data));
        view.EndCallBack((item, data) => events.Add("e" + item + data));
        view.InitScrollView(5, new Vector3(10, 0, 0), 100, 0.25f);
        view.SetHorizontalTargetItemIndex(view.transform.Find("c").GetComponent<NBItem>());
        Frames(2);

        // At first, b is the centre with data 0, and a wraps round to data 4. Choosing c brings it
        // to the centre with data 1, and a wraps to its right with data 2.
        Assert.Equal(new[] { "ua4", "ub0", "uc1", "eb0", "ua2", "ec1" }, events);
        Assert.Equal(new Vector3(10, 0, 0), view.transform.Find("c").localPosition);
        // Item a sits one step of 100 right of the centre offset of 10.
        Assert.Equal(new Vector3(110, 0, 0), view.transform.Find("a").localPosition);
        // Item b is one step from the centre, so its scale is 1 - 0.25.
        Assert.Equal(new Vector3(0.75f, 0.75f, 1), view.transform.Find("b").localScale);
        StandIn.Reset();
    }

    [Fact]
    public void AnExtendableListExtendsTheSelectedCellPushingTheNextOnesAndFoldsItOnASecondSelect()
    {
        StandIn.Reset();
        var scroll = Scroll(200, 400);
        Child(scroll.content, "cell");
        var list = scroll.gameObject.AddComponent<ExtendableList>();
        var updated = new List<int>();
        list.InitExtendableListData(3, -1, true, 50, 30, updated.Add, 10, 5, 5, 0);
        Vector2 At(int i) { return ((RectTransform)scroll.content.Find(i.ToString())).anchoredPosition; }

        Assert.Equal(new[] { 0, 1, 2 }, updated);
        // Item 2's position fits 5 + 2 × (50 + 10).
        Assert.Equal(new Vector2(0, -125), At(2));
        list.SelectCell(0);
        list.SelectCell(1);
        // Selecting cells 0 and then 1 adds updates for 0, 0 and 1 to the first three.
        Assert.Equal(new[] { 0, 1, 2, 0, 0, 1 }, updated);
        Assert.Equal(new Vector2(0, -65), At(1));
        Assert.Equal(new Vector2(0, -155), At(2));
        // Cell 1 grows by 30, to 80, and pushes cell 2 down from -125 to -155.
        Assert.Equal(80, ((RectTransform)scroll.content.Find("1")).sizeDelta.y);
        // 210 = 5 + 50 + 10 + 80 + 10 + 50 + 5.
        Assert.Equal(210, scroll.content.sizeDelta.y);
        list.SelectCell(1);
        // Selecting the extended cell again folds it, and cell 2 returns to -125.
        Assert.Equal(new Vector2(0, -125), At(2));
        StandIn.Reset();
    }

    [Fact]
    public void LuaLaysOutACustomGroupFoldsAnActivityPanelToItsResidentButtonsAndFloatsAText()
    {
        string floated = null;
        var run = GameRunner.Run(@"
            local function children(n, parent)
                for i = 1, n do GameObject:CreateEmptyGameObject(parent):AddComponent('UnityEngine.RectTransform') end
            end
            local row = GameObject:CreateEmptyGameObject()
            row:AddComponent('UnityEngine.RectTransform')
            children(3, row)
            row:GetTransform():GetChild(1):GetGameObject():SetActive(false)
            row:AddComponent('CustomLayoutGroup'):CalculateLayout()
            local panel = GameObject:CreateEmptyGameObject()
            panel:AddComponent('UnityEngine.RectTransform')
            children(4, panel)
            local group = panel:AddComponent('ActivityPanelLayoutGroup')
            group:SetResidentNum(1)
            group:Hide()
            local floating = GameObject:CreateEmptyGameObject()
            local item = GameObject:CreateEmptyGameObject(floating)
            item:SetName('Item')
            item:AddComponent('TMPro.TextMeshProUGUI')
            local float = floating:AddComponent('FloatText')
            float:InitFloatText(1, 0)
            float:PlayFloatText('+100')
            RegisterApplicationFocus(function()
                local rt = row:GetTransform()
                print(tostring(rt:GetChild(0):GetAnchoredPosition()) .. ' ' .. tostring(rt:GetChild(2):GetAnchoredPosition()))
                local shown = ''
                for i = 0, 3 do shown = shown .. tostring(panel:GetTransform():GetChild(i):GetGameObject():GetActiveSelf()) .. ' ' end
                print(shown .. tostring(panel:GetTransform():GetChild(0):GetAnchoredPosition()))
                group:Show()
            end)", 4, during: frame =>
            {
                // Focus at frames 2 and 4 runs the callback twice. The first run prints the state
                // after Hide and then calls Show, so the second run prints the shown state.
                if (frame == 2 || frame == 4) StandIn.SendFocus(true);
                // Frame 3 falls between the two focus events, when the floated clone of Item
                // exists and holds its text.
                if (frame == 3) floated = GameObject.Find("Item(Clone)").GetComponent<TMPro.TextMeshProUGUI>().text;
            });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[]
        {
            "(-50.00, 0.00) (50.00, 0.00)", "true false false false (-40.00, -40.00)",
            "(-50.00, 0.00) (50.00, 0.00)", "true true true true (-40.00, -40.00)",
        }, run.logs.ToArray());
        Assert.Equal("+100", floated);
    }
}
