/*
 * Checks the DOTween bindings as Lua uses them on the GameManager's transform, plus one renderer
 * fade driven from C#. Lua fixes the rate at 4 frames a second, so each frame advances tweens by
 * 0.25 s. A focus event sent on chosen frames makes a Lua focus handler print the state at those
 * frames. Each expected line is therefore the tween's value after a known count of quarter
 * seconds.
 */
using DG.Tweening;
using UnityEngine;
using Xunit;

public class TweenTests
{
    // Lua asks for 4 frames a second from frame 2 on; tweens made in main.lua (frame 1) play from frame 2.
    const string Start = @"
        Time:SetCaptureFramerate(4)
        local tr = GameObject:Find('GameManager'):GetTransform()
        ";

    /// <summary>
    /// frames lists the frame numbers on which a focus event is sent, and each one triggers one
    /// print from the chunk's focus handler.
    /// </summary>
    static GameRun RunAndLookAt(string lua, int maxFrames, params int[] frames)
    {
        return GameRunner.Run(Start + lua, maxFrames, frame => { if (System.Array.IndexOf(frames, frame) >= 0) StandIn.SendFocus(true); });
    }

    [Fact]
    public void DOMoveReachesHalfWayThenTheEndAndCallsOnCompleteAKilledTweenStaysWhereItStopped()
    {
        var run = RunAndLookAt(@"
            local done = 0
            local move = tr:DOMove({x=4,y=0,z=0}, 1)
            move:SetEase('Linear')
            move:OnComplete(function() done = done + 1 end)
            local grow = tr:DOScale({x=3,y=3,z=3}, 1)
            grow:SetEase('Linear')
            RegisterApplicationFocus(function()
                print(tostring(tr:GetPosition()), tostring(tr:GetLocalScale()), done)
                grow:Kill()
            end)", 7, 3, 7);

        // By frame 3 both tweens have played two quarter seconds, half their second. So x is 2 and
        // the scale is 1 + 2 × 0.5 = 2. The scale tween is killed then and is still 2 at frame 7,
        // while the move has reached 4 and called OnComplete once.
        Assert.Equal(new[] { "(2.00, 0.00, 0.00)\t(2.00, 2.00, 2.00)\t0", "(4.00, 0.00, 0.00)\t(2.00, 2.00, 2.00)\t1" }, run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void AnEaseThatDoesNotExistIsLoggedAndTheTweenRunsOnWithTheDefaultEase()
    {
        var run = RunAndLookAt(@"
            tr:DOLocalMove({x=0,y=8,z=0}, 1):SetEase('NoSuchEase')
            RegisterApplicationFocus(function() print(tostring(tr:GetLocalPosition())) end)", 3, 3);

        Assert.Equal(new[] { "(0.00, 6.00, 0.00)" }, run.logs.ToArray());   // OutQuad at half time: 3/4 of the way
        Assert.Single(run.errors);
        Assert.Contains("NoSuchEase", run.errors[0]);
    }

    [Fact]
    public void AYoyoLoopAfterADelayGoesThereAndBackThenCompletesOnce()
    {
        var run = RunAndLookAt(@"
            local done = 0
            local t = tr:DOMove({x=4,y=0,z=0}, 0.5)
            t:SetEase('Linear')
            t:SetLoops(2, 'Yoyo')
            t:SetDelay(0.5)
            t:OnComplete(function() done = done + 1 end)
            RegisterApplicationFocus(function() print(tostring(tr:GetPosition()), done) end)", 9, 3, 4, 5, 7, 9);

        // The tween runs a 0.5 s delay, then two 0.5 s legs. Frame 3 ends the delay at x 0, frame
        // 4 is half way out at 2 and frame 5 is at 4. Frame 7 is back at 0 with one completion,
        // and frame 9 shows it stays there.
        Assert.Equal(new[] { "(0.00, 0.00, 0.00)\t0", "(2.00, 0.00, 0.00)\t0", "(4.00, 0.00, 0.00)\t0",
            "(0.00, 0.00, 0.00)\t1", "(0.00, 0.00, 0.00)\t1" }, run.logs.ToArray());
    }

    [Fact]
    public void CompleteJumpsToTheEndAndRestartPlaysAKeptTweenAgainFromItsStart()
    {
        var run = RunAndLookAt(@"
            local n = 0
            local t = tr:DOMove({x=8,y=0,z=0}, 1)
            t:SetEase('Linear')
            t:SetAutoKill(false)
            t:OnComplete(function() n = n + 1 end)
            t:Complete()
            print(tostring(tr:GetPosition()), n)
            t:Restart()
            RegisterApplicationFocus(function() print(tostring(tr:GetPosition()), n) end)", 7, 3, 7);

        // Complete sets x to 8 and runs OnComplete at once. With auto-kill off the tween survives,
        // and Restart plays it from 0 again. So frame 3 shows 4, and frame 7 shows 8 with a second
        // completion.
        Assert.Equal(new[] { "(8.00, 0.00, 0.00)\t1", "(4.00, 0.00, 0.00)\t1", "(8.00, 0.00, 0.00)\t2" }, run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void DORotateTurnsTheShortWayAndDOPathMovesAlongItsWaypointsAtAnEvenSpeed()
    {
        var run = RunAndLookAt(@"
            tr:DORotate({x=0,y=270,z=0}, 1):SetEase('Linear')
            local other = GameObject:CreatePrimitive(3):GetTransform()
            local path = other:DOPath(other:TransformPoint(3, 0, 0), other:TransformPoint(3, 1, 0), 1, 'Linear')
            path:SetEase('Linear')
            RegisterApplicationFocus(function() print(tostring(tr:GetEulerAngles()), tostring(other:GetPosition())) end)", 5, 3, 5);

        // Turning from 0 to 270 the short way is -90 degrees, so half way is -45, shown as 315.
        // The path's legs are 3 and 1 long. At half time it has gone 2 of the 4 units, still on
        // the first leg.
        Assert.Equal(new[] { "(0.00, 315.00, 0.00)\t(2.00, 0.00, 0.00)", "(0.00, 270.00, 0.00)\t(3.00, 1.00, 0.00)" }, run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void ARenderersDOFadeClampsItsEndAndTweensTheTintColoursAlphaOnly()
    {
        StandIn.Reset();
        // At 0.25 s a frame, the two frames below run the 0.5 s fade to its end.
        StandIn.frameDelta = 0.25f;
        var tinted = new GameObject("tinted").AddComponent<Renderer>();
        tinted.material = new Material(null);
        tinted.material.SetColor("_TintColor", new Color(1f, 0.5f, 0f, 1f));
        var plain = new GameObject("plain").AddComponent<Renderer>();
        plain.material = new Material(null);

        Tweener fade = tinted.DOFade(-1f, 0.5f);
        StandIn.RunFrame();
        StandIn.RunFrame();

        Assert.NotNull(fade);
        // The end of -1 is held at 0, and only the alpha changes. The material without a
        // _TintColor gets no tween.
        Assert.Equal(new Color(1f, 0.5f, 0f, 0f), tinted.material.GetColor("_TintColor"));
        Assert.Null(plain.DOFade(0f, 1f));
        StandIn.Reset();
    }
}
