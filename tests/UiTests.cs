/*
 * These tests run Lua chunks that start from a shared canvas snippet. They build layout groups,
 * images, texts, masks and a canvas scaler, then read the results back through printed lines,
 * binding errors and per-frame callbacks. Later frames reach objects either through Lua globals
 * run with doString or through GameObject.Find with a set name. The last two tests drive Polygon
 * and SequenceRawImage directly from C#, without Lua.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UiTests
{
    // A canvas (the screen's size) as `canvasGo`, for the chunks below.
    const string Canvas = @"
        canvasGo = GameObject:CreateEmptyGameObject()
        canvas = canvasGo:AddComponent('UnityEngine.Canvas')
    ";

    [Fact]
    public void LuaLaysOutThreeChildrenInARowAndSetsAnImageAndATextAndReadsThemBack()
    {
        Image icon = null;
        // The row is 400 by 100, and its three children ask for 60, 70 and 80 wide and 40 high.
        // Force-expand is off, so they keep those preferred sizes. The fill, text and font values
        // are read back, then a fill amount is set with a string argument.
        var run = GameRunner.Run(Canvas + @"
            local row = GameObject:CreateEmptyGameObject(canvasGo)
            local group = row:AddComponent('UnityEngine.UI.HorizontalLayoutGroup')
            local rowRect = row:GetTransform()
            rowRect:SetSizeDelta({x=400, y=100})
            group:SetPadding(1, 10)
            group:SetPadding(0, 5)
            group:SetSpacing(20)
            group:SetChildForceExpandWidth(false)
            group:SetChildForceExpandHeight(false)
            for i = 1, 3 do
                local item = GameObject:CreateEmptyGameObject(row):AddComponent('UnityEngine.UI.LayoutElement')
                item:SetPreferredWidth(50 + 10 * i)
                item:SetPreferredHeight(40)
            end
            LayoutRebuilder:ForceRebuildLayoutImmediate(rowRect)
            for i = 0, 2 do
                local rt = rowRect:GetChild(i)
                print(tostring(rt:GetAnchoredPosition()) .. ' ' .. tostring(rt:GetSizeDelta()))
            end
            local iconGo = GameObject:CreateEmptyGameObject(canvasGo)
            iconGo:SetName('icon')
            local img = iconGo:AddComponent('UnityEngine.UI.Image')
            img:SetColor({r=1, g=0.5, b=0, a=1})
            img:SetAlpha(0.25)
            img:SetFillAmount(0.75)
            local label = GameObject:CreateEmptyGameObject(canvasGo):AddComponent('UnityEngine.UI.Text')
            label:SetText('Hello')
            label:SetFontSize(24)
            print(img:GetFillAmount() .. ' ' .. label:GetText() .. ' ' .. label:GetFontSize())
            print('mistake ' .. select('#', img:SetFillAmount('full')) .. ' ' .. img:GetFillAmount())
            -- vertical bottom and top; radial 90 bottom left, top left and top right; radial 180 bottom; radial 360 top
            local origins = 'origins'
            for _, c in ipairs({{2, 3}, {2, 4}, {3, 1}, {3, 2}, {3, 3}, {4, 3}, {5, 4}}) do
                img:SetFillConfig(c[1], c[2], true)
                origins = origins .. ' ' .. img:GetFillOrigin()
            end
            print(origins)", maxFrames: 1,
            during: frame => icon = GameObject.Find("icon").GetComponent<Image>());

        Assert.Equal(0, run.luaErrors);
        // 10 from the left, 5 from the top, 20 apart; each at its preferred size
        Assert.Equal(new[]
        {
            "(40.00, -25.00) (60.00, 40.00)", "(125.00, -25.00) (70.00, 40.00)", "(220.00, -25.00) (80.00, 40.00)",
            "0.75 Hello 24", "mistake 0 0.75", "origins 0 1 0 1 2 0 2",
        }, run.logs.ToArray());
        // The failed SetFillAmount call returns no values and leaves the fill at 0.75.
        Assert.Equal(new[] { "expected Single at argument 2, got string" }, run.errors.ToArray());
        // SetAlpha changed only the alpha of the colour set before it.
        Assert.Equal(new Color(1f, 0.5f, 0f, 0.25f), icon.color);
    }

    [Fact]
    public void AGridFromItsUpperRightCornerIsLaidOutAndFittedAtTheFramesEndAndAgainWhenAChildComes()
    {
        // With Unity's enums: constraint 1 is a fixed column count (two columns here), start
        // corner 1 is the upper right, and fit 2 is the preferred size. The first report runs on
        // frame 1, and the third child is added only after that report.
        var run = GameRunner.Run(Canvas + @"
            grid = GameObject:CreateEmptyGameObject(canvasGo)
            local g = grid:AddComponent('UnityEngine.UI.GridLayoutGroup')
            g:SetCellSize({x=100, y=50})
            g:SetSpacing({x=10, y=10})
            g:SetConstraint(1)
            g:SetConstraintCount(2)
            g:SetStartCorner(1)
            local fit = grid:AddComponent('UnityEngine.UI.ContentSizeFitter')
            fit:SetHorizontalFit(2)
            fit:SetVerticalFit(2)
            for i = 1, 2 do GameObject:CreateEmptyGameObject(grid):AddComponent('UnityEngine.RectTransform') end
            function report()
                local gt = grid:GetTransform()
                local line = tostring(gt:GetSizeDelta())
                for i = 0, gt:GetChildCount() - 1 do line = line .. ' ' .. tostring(gt:GetChild(i):GetAnchoredPosition()) end
                print(line)
            end", maxFrames: 3, during: frame => SLua.LuaState.main.doString(
                frame == 1 ? "report() GameObject:CreateEmptyGameObject(grid):AddComponent('UnityEngine.RectTransform')" : "report()"));

        Assert.Equal(0, run.luaErrors);
        // Two cells make one row 100 + 10 + 100 = 210 wide, filled from the right, so their
        // centres are at 160 and 50. The third child starts a second row at the right edge. This
        // makes the grid 50 + 10 + 50 = 110 high, and its centre is at y -(60 + 25) = -85. Frame 3
        // repeats frame 2 because nothing changed in between.
        Assert.Equal(new[]
        {
            "(210.00, 50.00) (160.00, -25.00) (50.00, -25.00)",
            "(210.00, 110.00) (160.00, -25.00) (50.00, -25.00) (160.00, -85.00)",
            "(210.00, 110.00) (160.00, -25.00) (50.00, -25.00) (160.00, -85.00)",
        }, run.logs.ToArray());
    }

    [Fact]
    public void ARectMask2DCullsAnImageOutsideItAndTellsLuaWhenItComesBackIn()
    {
        // The image starts at x 300, outside the mask. The frame-1 callback moves it to x 40,
        // where it overlaps the mask again.
        var run = GameRunner.Run(Canvas + @"
            local mask = GameObject:CreateEmptyGameObject(canvasGo)
            mask:AddComponent('UnityEngine.UI.RectMask2D')
            local picGo = GameObject:CreateEmptyGameObject(mask)
            pic = picGo:AddComponent('UnityEngine.UI.Image')
            picRect = picGo:GetTransform()
            picRect:SetAnchoredPosition({x=300, y=0})
            pic:SetOnCullStateCallback(function(culled) print('culled ' .. tostring(culled) .. ' ' .. tostring(pic:IsCull())) end)",
            maxFrames: 3, during: frame => { if (frame == 1) SLua.LuaState.main.doString("picRect:SetAnchoredPosition({x=40, y=0})"); });

        Assert.Equal(0, run.luaErrors);
        // Each callback's argument matches what IsCull reports at that moment.
        Assert.Equal(new[] { "culled true true", "culled false false" }, run.logs.ToArray());
    }

    [Fact]
    public void ACanvasScalerScalesTheCanvasToTheScreenAgainstItsReferenceResolution()
    {
        // Scale mode 1 scales with the screen size, and match 1 matches fully on the height.
        // report runs on frame 2, after the scaler has updated.
        var run = GameRunner.Run(Canvas + @"
            local scaler = canvasGo:AddComponent('UnityEngine.UI.CanvasScaler')
            scaler:SetUiScaleMode(1)
            scaler:SetReferenceResolution({x=1280, y=800})
            scaler:SetMatchWidthOrHeight(1)
            function report() print(string.format('%.2f ', canvas:GetScaleFactor()) .. tostring(canvasGo:GetTransform():GetRect())) end",
            maxFrames: 2, during: frame => { if (frame == 2) SLua.LuaState.main.doString("report()"); });

        Assert.Equal(0, run.luaErrors);
        // matched on the height: 1080 / 800, from the scaler's first Update
        Assert.Equal(new[] { "1.35 (x:-711.11, y:-400.00, width:1422.22, height:800.00)" }, run.logs.ToArray());
    }

    [Fact]
    public void AGreyedTextKeepsItsOwnColourForGetColorAndGetsItBackWhenUngreyed()
    {
        var colours = new List<Color>();
        // The text turns red, then grey, and is given green while still grey. GetColor returns the
        // green.
        var run = GameRunner.Run(Canvas + @"
            local go = GameObject:CreateEmptyGameObject(canvasGo)
            go:SetName('label')
            label = go:AddComponent('UnityEngine.UI.Text')
            label:SetColor({r=1, g=0, b=0, a=1})
            label:SetGray(true, {r=0.5, g=0.5, b=0.5, a=1})
            label:SetColor({r=0, g=1, b=0, a=1})
            print(tostring(label:GetColor()))", maxFrames: 2, during: frame =>
            {
                // The colour is read before frame 1's ungrey call, so the first entry is the grey.
                // The second entry comes from frame 2.
                colours.Add(GameObject.Find("label").GetComponent<Text>().color);
                if (frame == 1) SLua.LuaState.main.doString("label:SetGray(false, {r=0.5, g=0.5, b=0.5, a=1})");
            });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "RGBA(0.000, 1.000, 0.000, 1.000)" }, run.logs.ToArray());
        // The visible colour stays grey while greyed. The green set during that time shows only
        // after SetGray(false).
        Assert.Equal(new[] { new Color(0.5f, 0.5f, 0.5f, 1f), new Color(0f, 1f, 0f, 1f) }, colours);
    }

    [Fact]
    public void ImageTweensFadeItAndFillItToAtMostFull()
    {
        Image icon = null;
        // The fill starts at 0, and both tweens last half a second. The 40 frames are expected to
        // outlast them.
        var run = GameRunner.Run(Canvas + @"
            local go = GameObject:CreateEmptyGameObject(canvasGo)
            go:SetName('icon')
            local img = go:AddComponent('UnityEngine.UI.Image')
            img:SetFillAmount(0)
            img:DOFade(0, 0.5)
            img:DOFillAmount(3, 0.5)", maxFrames: 40, during: frame => icon = GameObject.Find("icon").GetComponent<Image>());

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(0f, icon.color.a);
        // The fill tween aims at 3, but Image keeps fillAmount within 0 to 1.
        Assert.Equal(1f, icon.fillAmount);
    }

    [Fact]
    public void AnInstantiatedColumnHasItsOwnPaddingAndItsTextItsOwnFontSize()
    {
        // The column is copied after its padding and the label's font size are set. Changes made
        // to the copy must then leave the original's settings as they were.
        var run = GameRunner.Run(Canvas + @"
            local column = GameObject:CreateEmptyGameObject(canvasGo)
            column:AddComponent('UnityEngine.UI.VerticalLayoutGroup'):SetPadding(0, 10)
            local label = GameObject:CreateEmptyGameObject(column):AddComponent('UnityEngine.UI.Text')
            label:SetFontSize(20)
            local copy = GameObject:InstantiateGameObject(column, canvasGo)
            copy:GetComponent('UnityEngine.UI.VerticalLayoutGroup'):SetPadding(0, 30)
            local copyLabel = copy:GetComponentInChildren('UnityEngine.UI.Text')
            copyLabel:SetFontSize(40)
            local line = label:GetFontSize() .. ' ' .. copyLabel:GetFontSize()
            for _, go in ipairs({column, copy}) do
                local rt = go:GetTransform()
                LayoutRebuilder:ForceRebuildLayoutImmediate(rt)
                line = line .. ' ' .. tostring(rt:GetChild(0):GetAnchoredPosition()) .. ' ' .. tostring(rt:GetChild(0):GetSizeDelta())
            end
            print(line)", maxFrames: 1);

        Assert.Equal(0, run.luaErrors);
        // the child fills the column's 100 x 100 below the top padding
        Assert.Equal(new[] { "20 40 (50.00, -55.00) (100.00, 90.00) (50.00, -65.00) (100.00, 70.00)" }, run.logs.ToArray());
    }

    [Fact]
    public void APolygonTakesARaycastOnlyInsideItsPolygon()
    {
        // The shape is 100 by 100, centred, so local points run from -50 to 50.
        var shape = new GameObject("shape").AddComponent<Polygon>();
        shape.rectTransform.sizeDelta = new Vector2(100, 100);
        Assert.True(shape.IsRaycastLocationValid(new Vector2(40, 40), null));             // no polygon: as a plain Image
        // The triangle's long side is the line x + y = 0. Point (0, -10) sums to -10 and is
        // inside. Point (10, 0) sums to 10, which is outside the triangle though still inside the
        // rect.
        shape.points = new[] { new Vector2(-50, -50), new Vector2(50, -50), new Vector2(-50, 50) };
        Assert.True(shape.IsRaycastLocationValid(new Vector2(0, -10), null));
        Assert.False(shape.IsRaycastLocationValid(new Vector2(10, 0), null));             // in the rect, past the slope
        // This test runs outside GameRunner, so it removes its object itself.
        Object.DestroyImmediate(shape.gameObject);
    }

    [Fact]
    public void ASequenceRawImageStepsThroughItsCellsRowByRowFromTheTopLeftAndStartsAgain()
    {
        var cells = new List<Rect>();
        // Cells are numbered row by row from the top-left, with the top row at uv y 0.5.
        GameRunner.Run("", 9, frame =>
        {
            if (frame == 1)
            {
                var seq = new GameObject("seq").AddComponent<SequenceRawImage>();
                (seq.Row, seq.Col, seq.Speed) = (2, 3, 50);                               // 5/6 of a cell a frame
            }
            // uvRect is sampled on frames 3, 6 and 9.
            if (frame % 3 == 0) cells.Add(GameObject.Find("seq").GetComponent<SequenceRawImage>().uvRect);
        });

        // The three sampled cells are index 1 (top row, middle), index 4 (bottom row, middle), and
        // index 0 once the sequence has wrapped past the sixth cell.
        Assert.Equal(new[] { new Rect(1 / 3f, 0.5f, 1 / 3f, 0.5f), new Rect(1 / 3f, 0, 1 / 3f, 0.5f), new Rect(0, 0.5f, 1 / 3f, 0.5f) }, cells);
    }
}
