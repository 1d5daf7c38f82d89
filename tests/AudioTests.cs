/*
 * Tests AudioSource from Lua through GameRunner, with a one-second clip (44100 samples at 44100
 * Hz) and focus sent at chosen frames, so each step of the Lua code runs at a known frame.
 */
using UnityEngine;
using Xunit;

public class AudioTests
{
    [Fact]
    public void AnAudioSourcePlaysItsClipUntilStopOrTheClipsEndAndLoopsWhenAsked()
    {
        // Step 1 warns on the null clip and clamps the volume from 1.5 to 1. Frame 31 is 0.50 s in
        // at 1/60 s a frame. Frame 100 is 1.15 s after the replay, past the clip's end, so the
        // source has stopped with its time at 0. Frame 180 is 80 frames, 1.33 s, after the looping
        // Play, which has wrapped to 0.33.
        var run = GameRunner.Run(@"
            local src, step = nil, 0
            RegisterApplicationFocus(function()
                step = step + 1
                src = src or GameObject:Find('music'):GetComponent('AudioSource')
                if step == 1 then
                    src:PlayOneShot(nil)
                    src:SetVolume(1.5)
                    src:Play()
                    print(src:GetIsPlaying(), src:GetVolume())
                elseif step == 2 then
                    print(string.format('%.2f', src:GetTime()))
                    src:Stop()
                    print(src:GetIsPlaying(), src:GetTime())
                    src:Play()
                elseif step == 3 then
                    print(src:GetIsPlaying(), src:GetTime())
                    src:SetLoop(true)
                    src:Play()
                else
                    print(src:GetIsPlaying(), string.format('%.2f', src:GetTime()))
                end
            end)", maxFrames: 180, during: frame =>
            {
                if (frame == 1)
                    new GameObject("music").AddComponent<AudioSource>().clip = AudioClip.Create("theme", 44100, 1, 44100, false);
                if (frame == 1 || frame == 31 || frame == 100 || frame == 180) StandIn.SendFocus(true);
            });

        Assert.Equal(new[] { "true\t1", "0.50", "false\t0", "false\t0", "true\t0.33" }, run.logs.ToArray());
        Assert.Equal(new[] { "PlayOneShot was called with a null AudioClip." }, run.warnings.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void PlayGrowUpFadesTheVolumeInAndStopGrowUpFadesItOutThenStops()
    {
        // The expected 0.8, PlayGrowUp's third argument, has been reached by frame 61; by frame
        // 100, StopGrowUp(0.5) has faded the volume to 0 and stopped the source.
        var run = GameRunner.Run(@"
            local src, step = nil, 0
            RegisterApplicationFocus(function()
                step = step + 1
                src = src or GameObject:Find('music'):GetComponent('AudioSource')
                if step == 1 then src:PlayGrowUp(1, true, 0.8)
                elseif step == 2 then
                    print(src:GetIsPlaying(), string.format('%.1f', src:GetVolume()))
                    src:StopGrowUp(0.5)
                else print(src:GetIsPlaying(), src:GetVolume()) end
            end)", maxFrames: 100, during: frame =>
            {
                if (frame == 1)
                    new GameObject("music").AddComponent<AudioSource>().clip = AudioClip.Create("theme", 44100, 1, 44100, false);
                if (frame == 1 || frame == 61 || frame == 100) StandIn.SendFocus(true);
            });

        Assert.Equal(new[] { "true\t0.8", "false\t0" }, run.logs.ToArray());
    }
}
