/*
 * Tests the movement, shake, animation, video and path components by running the game for a set
 * number of frames and acting from each frame's callback. Objects are built in frame 1; the tests
 * record callback arguments, positions or component state into locals during the run and check
 * them afterwards. Several tests drive the components from Lua scripts whose print output is read
 * from run.logs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using Xunit;

// Frames are 1/60 s: a speed of 60 moves 1 unit a frame. Objects made in `during` after frame 1 update from frame 2.
public class MovementTests
{
    /// <summary>
    /// Vectors count as equal within a thousandth of a unit, which allows for float rounding.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) { Assert.True(Vector3.Distance(expected, actual) < 1e-3f, "expected " + expected + " got " + actual); }

    [Fact]
    public void MoveToPassesItsPointsAtItsSpeedTellingEachFrameAndTheEndAndStopMoveEndsShort()
    {
        MoveTo mover = null;
        var frames = new List<(Vector3 pos, float distance, int left)>();
        var ends = new List<(Vector3 pos, float distance, int left)>();
        GameRunner.Run("", 30, frame =>
        {
            if (frame == 1)
            {
                mover = new GameObject("mover").AddComponent<MoveTo>();
                mover.SetAutoRotation(true);
                // Two legs of 10 units at one unit a frame give 20 frame callbacks, each with the
                // distance so far and the number of points still ahead.
                mover.MoveWithEndFrame(new[] { new Vector3(10, 0, 0), new Vector3(10, 0, 10) }, 60,
                    (p, d, n) => ends.Add((p, d, n)), (p, d, n) => frames.Add((p, d, n)));
            }
            // The second move passes no frame callback, so frames keeps the first move's 20;
            // StopMove ends it through the end callback with one point left.
            if (frame == 25) mover.MoveWithEnd(new[] { new Vector3(10, 0, 50) }, 60, (p, d, n) => ends.Add((p, d, n)));
            if (frame == 28) mover.StopMove();
        });

        Assert.Equal(20, frames.Count);
        // The fifth frame callback is 5 units along the first leg, with both points still ahead.
        Near(new Vector3(5, 0, 0), frames[4].pos);
        Assert.Equal((5f, 2), (frames[4].distance, frames[4].left));
        Near(new Vector3(10, 0, 5), frames[14].pos);
        Assert.Equal(1, frames[14].left);
        Assert.Equal(2, ends.Count);
        Near(new Vector3(10, 0, 10), ends[0].pos);
        Assert.Equal(20f, ends[0].distance, 3);
        Assert.Equal(0, ends[0].left);
        // Auto rotation leaves the mover facing +z, the direction of its last leg.
        Near(Vector3.forward, mover.transform.forward);
        Near(new Vector3(10, 0, 13), ends[1].pos);       // stopped after 3 frames, the point still ahead
        Assert.Equal(1, ends[1].left);
    }

    [Fact]
    public void SimpleMoveToFollowsAMovedTargetToItsOffsetAndEndsThere()
    {
        GameObject target = null;
        SimpleMoveTo turner = null;
        var ends = new List<(Vector3 pos, float distance, int left)>();
        var turnerEnds = new List<(float distance, int frame)>();
        GameRunner.Run("", 40, frame =>
        {
            if (frame == 1)
            {
                target = new GameObject("target");
                target.transform.position = new Vector3(10, 0, 0);
                new GameObject("follower").AddComponent<SimpleMoveTo>().Follow(target, 60, Vector3.up, (p, d, n) => ends.Add((p, d, n)));
                // 5 units at 10 a second: 30 frames, its last step a rounding sliver short of the target
                turner = new GameObject("turner").AddComponent<SimpleMoveTo>();
                turner.AutoRotation = true;
                turner.Move(new Vector3(3, 0, 4), 10, (p, d, n) => turnerEnds.Add((d, Time.frameCount)));
            }
            if (frame == 4) target.transform.position = new Vector3(0, 0, 10);
        });

        Assert.Single(turnerEnds);
        // Moving from frame 2 through frame 31 makes up the 30 frames, and the end fires only
        // once.
        Assert.Equal((5f, 31), (turnerEnds[0].distance, turnerEnds[0].frame));
        Assert.Equal(36.87f, turner.transform.eulerAngles.y, 2);   // facing the way it moved
        // Before the target moves in frame 4, the follower has taken 3 one-unit steps toward (10,
        // 1, 0), the target plus the up offset; it then heads straight for (0, 1, 10).
        Vector3 at3 = new Vector3(10, 1, 0).normalized * 3;
        Assert.Single(ends);
        Near(new Vector3(0, 1, 10), ends[0].pos);
        Assert.Equal(3 + Vector3.Distance(at3, new Vector3(0, 1, 10)), ends[0].distance, 3);
        Assert.Equal(0, ends[0].left);
    }

    [Fact]
    public void ShakeScreenOffsetsItsObjectAndCameraByItsCurvesForItsTimeThenPutsThemBack()
    {
        ShakeScreen shake = null;
        Camera cam = null;
        var seen = new List<(Vector3 pos, float roll, float size)>();
        GameRunner.Run("", 40, frame =>
        {
            if (frame == 1)
            {
                var go = new GameObject("camera");
                go.transform.localPosition = new Vector3(1, 2, 3);
                cam = go.AddComponent<Camera>();
                shake = go.AddComponent<ShakeScreen>();
                // The curves are constant: while the shake runs, the object is shifted 0.5 along x
                // and rolled 90 degrees, and the camera's orthographic size goes from Unity's
                // default 5 to 6; by frame 40 all three are back.
                shake.xCurve = new AnimationCurve(new Keyframe(0, 0.5f), new Keyframe(1, 0.5f));
                shake.rotCurve = new AnimationCurve(new Keyframe(0, 90), new Keyframe(1, 90));
                shake.sizeCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));
                shake.SetShake(true);
            }
            if (frame == 10 || frame == 40) seen.Add((shake.transform.localPosition, shake.transform.localEulerAngles.z, cam.orthographicSize));
        });

        Near(new Vector3(1.5f, 2, 3), seen[0].pos);
        // Roll is rounded because Euler angles read back with float error.
        Assert.Equal((90f, 6f), (Mathf.Round(seen[0].roll), seen[0].size));
        Near(new Vector3(1, 2, 3), seen[1].pos);
        Assert.Equal((0f, 5f), (Mathf.Round(seen[1].roll), seen[1].size));
    }

    [Fact]
    public void LuaTurnsAnObjectAroundACenterFromWhereItLiesAndAFollowerWalksToItsOffsetOrJumpsWhenTooFarBehind()
    {
        // Focus is sent in frames 2, 4 and 6, after 1, 3 and 5 updates, so the moon is at 22.5,
        // 67.5 and 112.5 degrees; at 22.5 degrees, 5 + 2 cos 22.5 is about 6.85 and 5 + 2 sin 22.5
        // about 5.77. The bone is moved during the second print, so only the third print shows the
        // jump.
        var run = GameRunner.Run(@"
            Time:SetCaptureFramerate(4)
            local center = GameObject:CreateEmptyGameObject()
            center:GetTransform():SetPosition({x=5, y=0, z=5})
            local moon = GameObject:CreateEmptyGameObject()
            moon:GetTransform():SetPosition({x=7, y=0, z=5})
            moon:AddComponent(TurnAround):SetWareParams(center, 2, 90, 0, 0)
            local bone = GameObject:CreateEmptyGameObject()
            bone:GetTransform():SetPosition({x=0, y=0, z=10})
            local dog = GameObject:CreateEmptyGameObject()
            dog:AddComponent(SimpleFollow):SetParams(bone, 0, 0, -2, 4, 0.5, 9)
            local n = 0
            RegisterApplicationFocus(function()
                n = n + 1
                print(tostring(moon:GetTransform():GetPosition()), tostring(dog:GetTransform():GetPosition()))
                if n == 2 then bone:GetTransform():SetPosition({x=0, y=0, z=30}) end
            end)", 6, frame => { if (frame % 2 == 0) StandIn.SendFocus(true); });

        // Updates from frame 2, a quarter second each: the moon turns 22.5 degrees a frame from its start at angle 0;
        // the dog walks 1 a frame toward 2 short of the bone, and jumps there once the bone is 27 away.
        Assert.Equal(new[] { "(6.85, 0.00, 5.77)\t(0.00, 0.00, 1.00)", "(5.77, 0.00, 6.85)\t(0.00, 0.00, 3.00)",
            "(4.23, 0.00, 6.85)\t(0.00, 0.00, 28.00)" }, run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void MotionBlendPlaysTheActionItsJsonNamesForAStateAndSamplesItsClipAtANormalizedTime()
    {
        var go = new GameObject("hero");
        // Unity runs Awake and OnEnable only once a component's object is active, so the object
        // stays inactive until textAsset holds the JSON that maps state 2 to run.
        go.SetActive(false);
        var clip = new AnimationClip { name = "run", legacy = true };
        clip.SetCurve("", typeof(Transform), "localPosition.x", new AnimationCurve(new Keyframe(0, 0), new Keyframe(2, 4)));
        go.AddComponent<Animation>().AddClip(clip, "run");
        var blend = go.AddComponent<MotionBlend>();
        blend.textAsset = new TextAsset("{\"list\":[{\"state\":2,\"action\":\"run\",\"blendValue\":0.2}]}");
        go.SetActive(true);

        // No JSON entry names state 9.
        Assert.False(blend.PlayNewAction(9));
        Assert.True(blend.PlayNewAction(2));
        Assert.True(go.GetComponent<Animation>().IsPlaying("run"));
        blend.SampleAnimation(2, 2f);                     // clamped to the end of the clip
        // The clip moves x from 0 to 4 over 2 seconds.
        Assert.Equal(4f, go.transform.localPosition.x);
    }

    [Fact]
    public void StoppingTheLoginShowVideoTellsTheCallbackStartsTheBackgroundAndRemovesTheShowSoonAfter()
    {
        var told = new List<string>();
        GameObject ui = null;
        int players = 0;
        (bool, bool, bool) bgState = default;
        VideoPlayer bg = null;
        GameRunner.Run("", 20, frame =>
        {
            if (frame == 1)
            {
                ui = new GameObject("UICamera");
                LoginVideo.Prepare();
                LoginVideo.SetCallback(s => told.Add(s));
                LoginVideo.PlayShow();
                // Prepare, PlayShow and StopShow all run in frame 1; in frame 2 the UICamera
                // object still holds two video players.
                LoginVideo.StopShow();
            }
            if (frame == 2) players = ui.GetComponents(typeof(VideoPlayer)).Length;
            if (frame == 20)
            {
                // By frame 20 one player is left: the background, enabled, playing and looping.
                bg = (VideoPlayer)Assert.Single(ui.GetComponents(typeof(VideoPlayer)));
                bgState = (bg.enabled, bg.isPlaying, bg.isLooping);
            }
        });

        Assert.Equal(new[] { "" }, told);
        Assert.Equal(2, players);
        Assert.Equal((true, true, true), bgState);
        Assert.EndsWith("agent/login_bg.mp4", bg.url);
    }

    [Fact]
    public void LuaGetsACatmullRomPathThroughTheControlPoints()
    {
        var run = GameRunner.Run(@"
            local c = GameObject:CreateEmptyGameObject():AddComponent(CatmullRomInterpolator)
            c:SetControlPoints({{x=0, y=0, z=0}, {x=1, y=2, z=0}, {x=3, y=0, z=0}})
            c:SetSegmentCount(4)
            local path = c:CalcPath()
            print(path:GetLength(), tostring(path:GetValue(1)), tostring(path:GetValue(3)), tostring(path:GetValue(5)))", 1);

        Assert.Empty(run.errors);
        // SetSegmentCount(4) gives 5 path values, and values 1, 3 and 5 are the three control
        // points, so the curve passes through each of them.
        Assert.Equal(new[] { "5\t(0.00, 0.00, 0.00)\t(1.00, 2.00, 0.00)\t(3.00, 0.00, 0.00)" }, run.logs.ToArray());
    }

    [Fact]
    public void DriveRunsItsPathAtItsSpeedAndCallsTheEndOnceAtTheLastPoint()
    {
        var ends = new List<(int frame, Vector3 pos)>();
        float length = 0;
        GameRunner.Run("", 40, frame =>
        {
            if (frame != 1) return;
            var go = new GameObject("car");
            var path = go.AddComponent<CatmullRomInterpolator>();
            path.ControlPoints = new[] { Vector3.zero, new Vector3(10, 0, 0), new Vector3(10, 0, 10) };
            path.SegmentCount = 20;
            Vector3[] points = path.CalcPath();
            // The expected time is measured along the same polyline that CalcPath returns, not
            // along straight legs between the control points.
            for (int i = 1; i < points.Length; i++) length += Vector3.Distance(points[i - 1], points[i]);
            var drive = go.AddComponent<Drive>();
            drive.Speed = 60;
            drive.StartDrive("", true, () => ends.Add((Time.frameCount, drive.transform.position)));
        });

        var end = Assert.Single(ends);
        Near(new Vector3(10, 0, 10), end.pos);
        // end.frame - 1 is the number of frames driven, and up to 3 frames of slack are allowed
        // past the length.
        Assert.InRange(end.frame - 1, length, length + 3);     // a unit a frame from frame 2
    }
}
