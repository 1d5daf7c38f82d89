/*
 * Builds UI from Lua through GameRunner, feeds it pointer events from C#, and checks what the Lua
 * callbacks print and which errors are logged. It covers a ScrollList reporting each cell in view,
 * a Joystick reporting directions and stick positions during a drag, and a ClickGraphic reporting
 * where a tap landed. The Lua chunk runs on the first frame. Touch is called from the during
 * callback on a later frame, so the components already exist when it runs. Each test also calls
 * one method through its type with nil as self and expects no return values and one "Can't find"
 * error.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// Lists and input reached from Lua: the callbacks are Lua functions handed to C# through LuaDelegation.
public class JoinListsInputTests
{
    // An overlay canvas with its raycaster and an event system, built by Lua.
    const string Canvas = @"
            GameObject:CreateEmptyGameObject():AddComponent('UnityEngine.EventSystems.EventSystem')
            local canvas = GameObject:CreateEmptyGameObject()
            canvas:AddComponent('UnityEngine.Canvas')
            canvas:AddComponent('UnityEngine.UI.GraphicRaycaster')
            local function ui(name, parent, w, h, type)
                local go = GameObject:CreateEmptyGameObject(parent)
                go:SetName(name)
                go:GetTransform():SetLocalPosition({x = 0, y = 0, z = 0})
                go:AddComponent('UnityEngine.RectTransform'):SetSizeDelta({x = w, y = h})
                if type then return go:AddComponent(type) end
                return go
            end";

    // A touch as the input module drives one: down on what the raycast hits (or above it), dragged through the
    // points after the first, up; a click when it did not move.
    static void Touch(params Vector2[] path)
    {
        // Only this first point is raycast, so the later points never change which object receives
        // the events.
        var data = new PointerEventData(EventSystem.current) { position = path[0], pressPosition = path[0] };
        var hits = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, hits);
        // RaycastAll sorts its results, so the first entry is the topmost graphic; a miss leaves
        // hit null and then no handler runs for this touch.
        GameObject hit = hits.Count > 0 ? hits[0].gameObject : null;
        // pressed is the object that actually handled pointer down; pointer up goes only to that
        // object, not to the hit object's hierarchy.
        GameObject pressed = ExecuteEvents.ExecuteHierarchy(hit, data, ExecuteEvents.pointerDownHandler);
        foreach (Vector2 p in path.Skip(1))
        {
            data.position = p;
            // Every later point sends a drag event to the hit object's hierarchy with the position
            // updated; no begin-drag or end-drag event is sent.
            ExecuteEvents.ExecuteHierarchy(hit, data, ExecuteEvents.dragHandler);
        }
        ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerUpHandler);
        // Only a one-point path counts as a click, so any drag point suppresses the click.
        if (path.Length == 1) ExecuteEvents.ExecuteHierarchy(hit, data, ExecuteEvents.pointerClickHandler);
    }

    [Fact]
    public void AScrollListFromLuaCallsTheLuaUpdateFunctionForEachItemInViewThenTheCompleteOne()
    {
        // With maxFrames 1, every printed line comes from this chunk's first frame: the item
        // callbacks run inside Init, followed by the complete callback.
        var run = GameRunner.Run(@"
            local view = DefaultControls:CreateScrollView({})
            local content = view:GetTransform():Find('Viewport/Content'):GetGameObject()
            GameObject:CreateEmptyGameObject(content):AddComponent('UnityEngine.RectTransform')
            local list = view:AddComponent('ScrollList')
            list:SetScrollList(1, 0, true, 200, 50, 0, 10)
            list:SetItemUpdateCallBack(function(index, cell, line) print(index .. ' ' .. cell .. ' ' .. line) end)
            list:SetInitCompleteCallBack(function() print('complete') end)
            list:Init(7)
            print('nil gives ' .. select('#', ScrollList.Init(nil, 3)))", maxFrames: 1);

        Assert.Equal(0, run.luaErrors);
        // a view 200 high shows 5 lines of 60: cells for items 0 to 4
        Assert.Equal(new[] { "0 0 0", "1 1 1", "2 2 2", "3 3 3", "4 4 4", "complete", "nil gives 0" }, run.logs.ToArray());
        // A method called through the type with nil as self returns zero values, as the 'nil gives
        // 0' line shows, and logs one error naming the method and the type.
        Assert.Equal(new[] { "Init:Can't find ScrollList!!!" }, run.errors.ToArray());
    }

    [Fact]
    public void AJoystickDraggedTellsLuaEachNewDirectionHoldsItsStickWithinReachAndEndsOnRelease()
    {
        var run = GameRunner.Run(Canvas + @"
            local cam = GameObject:CreateEmptyGameObject()
            cam:SetTag('UICamera')
            cam:GetTransform():SetPosition({x = 960, y = 540, z = -10})
            cam = cam:AddComponent('UnityEngine.Camera')
            cam:SetOrthographic(true)
            cam:SetOrthographicSize(540)
            local root = ui('Joystick', canvas, 200, 200)
            ui('Background', root, 200, 200, 'UnityEngine.UI.Image')
            local stick = ui('Stick', root, 60, 60)
            ui('Direction', root, 60, 60)
            local joy = root:AddComponent('Joystick')
            joy:SetBeginCallback(function() print('begin') end)
            joy:SetDirectionCallback(function(dir)
                print(tostring(dir) .. ' ' .. tostring(stick:GetTransform():GetLocalPosition()))
            end)
            joy:SetEndCallback(function() print('end ' .. tostring(stick:GetTransform():GetLocalPosition())) end)
            print('nil gives ' .. select('#', Joystick.SetDirectionCallback(nil, print)))", maxFrames: 2, during: frame =>
            {
                // The touch starts at the camera's centre and moves 100 right, then 5 up, then to
                // 40 above the start. The second move keeps the same direction, so no new
                // direction line is printed for it.
                if (frame == 2) Touch(new Vector2(960, 540), new Vector2(1060, 540), new Vector2(1060, 545), new Vector2(960, 580));
            });

        Assert.Equal(0, run.luaErrors);
        // The expected lines trace the reach limit. The 100-pixel move is held to a stick position
        // of 70, while the 40-pixel move leaves the stick at 40. On release, the stick is back at
        // 0 when the end callback runs.
        Assert.Equal(new[]
        {
            "nil gives 0", "begin", "(1.00, 0.00, 0.00) (70.00, 0.00, 0.00)", "(0.00, 1.00, 0.00) (0.00, 40.00, 0.00)", "end (0.00, 0.00, 0.00)",
        }, run.logs.ToArray());
        Assert.Equal(new[] { "SetDirectionCallback:Can't find Joystick!!!" }, run.errors.ToArray());
    }

    [Fact]
    public void AClickGraphicTellsLuaWhereItWasClickedAndNotWhenTheTapMissesIt()
    {
        var run = GameRunner.Run(Canvas + @"
            local target = ui('target', canvas, 100, 100, 'ClickGraphic')
            target:SetClickCallBack(function(pos) print('click ' .. tostring(pos)) end)
            target:SetDownCallBack(function(pos) print('down ' .. tostring(pos)) end)
            print('nil gives ' .. select('#', ClickGraphic.SetClickCallBack(nil, print)))", maxFrames: 2, during: frame =>
            {
                if (frame != 2) return;
                // This tap lands inside the 100 by 100 target, so down and click both report the
                // tap's screen position.
                Touch(new Vector2(990, 520));
                // This tap misses the target, so neither callback prints, and the log holds only
                // the first tap's two lines.
                Touch(new Vector2(1200, 540));
            });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "nil gives 0", "down (990.00, 520.00)", "click (990.00, 520.00)" }, run.logs.ToArray());
        Assert.Equal(new[] { "SetClickCallBack:Can't find ClickGraphic!!!" }, run.errors.ToArray());
    }
}
