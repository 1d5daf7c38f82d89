/*
 * Each test resets StandIn, fixes the frame time, steps frames with StandIn.RunFrame and records
 * what the looper, countdown, click and global-object components report, comparing the whole list
 * at the end so that order and count both matter.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;
using Xunit;

public class LuaEventsTests
{
    [Fact]
    public void LooperTimersWaitTheirDelayKeepTheirIntervalAndCountAndHoldWhileStopped()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.125f;
        var looper = LuaLooper.GetInstance();
        var calls = new List<string>();
        // At 0.125 s a frame, 0.3 s is first passed in frame 3 (0.375 s), hence "once 3".
        looper.ScheduleOnce(dt => calls.Add("once " + Time.frameCount), 0.3f);
        int key = looper.Schedule(dt => calls.Add("thrice " + Time.frameCount), 0.25f, 3);
        looper.FrameScheduleOnce(frames => calls.Add(frames + " frames at " + Time.frameCount), 2);
        for (int frame = 1; frame <= 8; frame++)
        {
            // The repeating timer is paused for frames 3 and 4; its third and last call comes in
            // frame 6, so frames 7 and 8 add nothing.
            if (frame == 3) looper.StopSchedule(key);
            if (frame == 5) looper.StartSchedule(key);
            StandIn.RunFrame();
        }

        Assert.Equal(new[] { "thrice 1", "thrice 2", "2 frames at 2", "once 3", "thrice 6" }, calls);
    }

    [Fact]
    public void CountDownTicksEachSecondLeftAndEndsAtZeroAndAValueCountDownTicksItsRoundedValue()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.25f;
        var countDown = new GameObject("count").AddComponent<LuaCountDown>();
        var got = new List<KeyValuePair<string, float>>();
        countDown.SetData(0, false, v => got.Add(new KeyValuePair<string, float>("tick", v)), v => got.Add(new KeyValuePair<string, float>("end", v)));
        // Counting 1003 down to 1000 by 1 leaves 3 seconds: ticks 3, 2, 1, then the end callback
        // with 0, all within 16 frames of 0.25 s.
        countDown.StartCountDown(1003f, 1000f, 1);
        for (int frame = 0; frame < 16; frame++) StandIn.RunFrame();
        countDown.SetData(1, false, v => got.Add(new KeyValuePair<string, float>("value", v)), v => got.Add(new KeyValuePair<string, float>("last", v)));
        countDown.StartValueCountDown(0f, 1f, 0.5f);
        for (int frame = 0; frame < 4; frame++) StandIn.RunFrame();

        // Invariant culture prints 0.5 with a dot on any locale.
        Assert.Equal(new[] { "tick 3", "tick 2", "tick 1", "end 0", "value 0", "value 0.5", "last 1" },
            got.ConvertAll(kv => kv.Key + " " + kv.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
    }

    [Fact]
    public void ASecondClickSoonAfterTheFirstIsADoubleClick()
    {
        StandIn.Reset();
        StandIn.frameDelta = 0.125f;
        var box = new GameObject("box");
        var click = box.AddComponent<LuaColliderClick>();
        var got = new List<string>();
        click.MouseClickFunc = p => got.Add("click");
        click.MouseDoubleClickFunc = p => got.Add("double");
        for (int frame = 1; frame <= 6; frame++)
        {
            StandIn.RunFrame();
            // Clicks follow frames 1, 2, 3 and 6: frame 2's, 0.125 s after the first, is a double;
            // frame 3's starts afresh; frame 6's, 0.375 s later, is a single.
            if (frame != 4 && frame != 5) box.SendMessage("OnMouseUpAsButton");
        }

        Assert.Equal(new[] { "click", "double", "click", "click" }, got);
    }

    [Fact]
    public void GlobalObjectFindsTheSceneObjectsByNameAndMakesTheMissingOnes()
    {
        StandIn.Reset();
        var uiCamera = new GameObject("UICamera").AddComponent<Camera>();
        var global = GlobalObject.Instance;
        global.Init();
        Camera main = global.MainCamera;
        // A second Init must keep the same main camera rather than make another.
        global.Init();

        Assert.Same(uiCamera, global.UICamera);
        Assert.Same(main, global.MainCamera);
        Assert.Same(main, Camera.main);
        Assert.Same(global.MainUI.transform, global.Headwears.parent);
        Assert.IsType<RectTransform>(global.Headwears);
    }
}
