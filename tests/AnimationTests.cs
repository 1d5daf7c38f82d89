/*
 * Tests the Animation and Animator components from Lua through GameRunner. Run makes main.lua
 * register a focus callback and sends focus only on the frames a test lists, so each step of the
 * Lua code runs at a known frame, after frame 1 has built the hero and its clips. The tests check
 * the printed lines and, where they matter, the warnings.
 */
using UnityEngine;
using Xunit;

public class AnimationTests
{
    // A legacy clip of that length (its curve's last key), as an imported one would be.
    static AnimationClip Clip(string name, float length, WrapMode wrap = WrapMode.Default)
    {
        // Unity's Animation component plays only clips marked legacy.
        var clip = new AnimationClip { name = name, legacy = true, wrapMode = wrap };
        clip.SetCurve("", typeof(Transform), "localPosition.x", new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(length, 1f)));
        return clip;
    }

    static void Hero(params AnimationClip[] clips)
    {
        var anim = new GameObject("hero").AddComponent<Animation>();
        foreach (var clip in clips) anim.AddClip(clip, clip.name);
    }

    // Lua's chunk runs its focus function at each frame the test names; the first call sets up.
    static GameRun Run(string onFocus, int[] frames, params AnimationClip[] clips)
    {
        // onFocus is pasted into the callback's body, so it sees step and anim, which keep their
        // values between calls.
        return GameRunner.Run("local anim, step = nil, 0\nRegisterApplicationFocus(function()\n step = step + 1\n"
            + " anim = anim or GameObject:Find('hero'):GetComponent('Animation')\n" + onFocus + "\nend)",
            maxFrames: frames[frames.Length - 1], during: frame =>
            {
                // The hero is built before frame 1's focus is sent, so Find('hero') succeeds on
                // the first call.
                if (frame == 1) Hero(clips);
                if (System.Array.IndexOf(frames, frame) >= 0) StandIn.SendFocus(true);
            });
    }

    [Fact]
    public void LuaPlaysANamedClipItsTimeFollowsTheFramesAndStopRewindsIt()
    {
        // Frames 1 and 31 are 30 frames, 0.50 s at 1/60 s a frame, apart, and 0.50 over walk's 2 s
        // gives the normalized 0.25; playing the missing 'fly' returns false and leaves walk
        // playing.
        var run = Run(@"
            if step == 1 then
                print(anim:Play('walk'), anim:IsPlaying('walk'), anim:IsPlaying('idle'))
                print(anim:Play('fly'), anim:GetIsPlaying())
            else
                local walk = anim:GetItem('walk')
                print(anim:IsPlaying('walk'), string.format('%.2f %.2f', walk:GetTime(), walk:GetNormalizedTime()))
                anim:Stop()
                print(anim:GetIsPlaying(), walk:GetTime() == 0)
            end", new[] { 1, 31 }, Clip("walk", 2f), Clip("idle", 1f));

        Assert.Equal(new[] { "true\ttrue\tfalse", "false\ttrue", "true\t0.50 0.25", "false\ttrue" }, run.logs.ToArray());
        Assert.Equal(new[] { "The animation state fly could not be played because it couldn't be found!\n"
            + "Please attach an animation clip with the name 'fly' or call this function only for existing animations." }, run.warnings.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void AOnceClipStopsAtItsEndAQueuedOneThenStartsAndPlayReverseRunsBackToTheStart()
    {
        // jump at speed 2 runs its 1 s in 0.5 s and, left at WrapMode.Default, stops, so the
        // queued idle is playing by frame 40; PlayReverse sets jump's time to its end, 1, and its
        // speed to -2, so by frame 80, 40 frames later, it has run back past its start.
        var run = Run(@"
            if step == 1 then
                anim:SetSpeed('jump', 2)
                anim:Play('jump')
                local queued = anim:PlayQueued('idle')
                print(queued:GetName(), anim:IsPlaying('idle'))
            elseif step == 2 then
                print(anim:IsPlaying('jump'), anim:IsPlaying('idle'))
                anim:Stop()
                anim:PlayReverse('jump')
                print(anim:GetState('jump'):GetTime(), anim:GetSpeed('jump'))
            else
                print(anim:IsPlaying('jump'))
            end", new[] { 1, 40, 80 }, Clip("jump", 1f), Clip("idle", 1f, WrapMode.Loop));

        // PlayQueued returns a separate state named with ' - Queued Clone', so idle itself is not
        // playing until jump ends.
        Assert.Equal(new[] { "idle - Queued Clone\tfalse", "false\ttrue", "1\t-2", "false" }, run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void CrossFadeMovesTheWeightsOverTheFadeAndStopsTheStateFadedOut()
    {
        // Frame 16 is 0.25 s into the 0.5 s fade, so both weights are halfway; by frame 40 walk is
        // at 0 and has stopped.
        var run = Run(@"
            local walk, runs = anim:GetItem('walk'), anim:GetItem('run')
            if step == 1 then
                anim:Play('walk')
                anim:CrossFade('run', 0.5)
            else
                print(anim:IsPlaying('walk'), string.format('%.2f %.2f', walk:GetWeight(), runs:GetWeight()))
            end", new[] { 1, 16, 40 }, Clip("walk", 1f, WrapMode.Loop), Clip("run", 1f, WrapMode.Loop));

        Assert.Equal(new[] { "true\t0.50 0.50", "false\t0.00 1.00" }, run.logs.ToArray());
    }

    [Fact]
    public void AnAnimatorKeepsItsParametersByNameAndType()
    {
        // The four Sets leave four parameters. The float 'speed' is not found as a bool or an
        // integer: SetBool warns and leaves it at 2.5, and GetInteger warns and gives 0, hence the
        // two warnings.
        var run = GameRunner.Run(@"
            RegisterApplicationFocus(function()
                local a = GameObject:Find('hero'):GetComponent('Animator')
                a:SetFloat('speed', 2.5)
                a:SetBool('grounded', true)
                a:SetTrigger('jump')
                a:SetInteger('combo', 3)
                print(a:GetFloat('speed'), a:GetBool('grounded'), a:GetBool('jump'), a:GetInteger('combo'), a:GetParameterCount())
                a:ResetTrigger('jump')
                a:SetBool('speed', true)
                print(a:GetBool('jump'), a:GetInteger('speed'), a:GetFloat('speed'))
            end)", maxFrames: 1, during: frame =>
            {
                // With maxFrames at 1 this runs once.
                new GameObject("hero").AddComponent<Animator>();
                StandIn.SendFocus(true);
            });

        Assert.Equal(new[] { "2.5\ttrue\ttrue\t3\t4", "false\t0\t2.5" }, run.logs.ToArray());
        Assert.Equal(new[] { "Parameter 'speed' does not exist.", "Parameter 'speed' does not exist." }, run.warnings.ToArray());
    }
}
