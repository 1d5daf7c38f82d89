/*
 * Tests effect components: the shape and timing of ChainLightning's LineRenderer in a run with an
 * empty main.lua, then, from Lua, LineRendererSetting and EmotionManager's emotion sets.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EffectTests
{
    [Fact]
    public void ChainLightningJagsItsLineBetweenTheEndsFlickeringEachFrameThenHidesIt()
    {
        LineRenderer line = null;
        var shapes = new List<Vector3[]>();
        // Frame 1 draws a bolt 2 units long, and frames 1 to 3 record the line's points so the
        // shapes can be compared across frames.
        GameRunner.Run("", 20, frame =>
        {
            if (frame == 1)
            {
                var bolt = new GameObject("bolt").AddComponent<ChainLightning>();
                line = bolt.GetComponent<LineRenderer>();
                bolt.DrawLightning(Vector3.zero, new Vector3(2, 0, 0));
            }
            if (frame <= 3)
            {
                var points = new Vector3[line.positionCount];
                line.GetPositions(points);
                shapes.Add(points);
            }
            if (frame == 3) Assert.True(line.enabled);
        });

        Assert.Equal(5, shapes[0].Length);                       // a point every 0.5
        Assert.Equal(Vector3.zero, shapes[0][0]);
        Assert.Equal(new Vector3(2, 0, 0), shapes[0][4]);
        for (int i = 1; i < 4; i++)
        {
            // With precision 4 the values are compared to four decimal places: interior points
            // stay at their even steps along x and are moved only in y and z, by at most 0.3 plus
            // float slack.
            Assert.Equal(0.5f * i, shapes[0][i].x, 4);              // thrown aside only, up to 0.3
            Assert.True(new Vector2(shapes[0][i].y, shapes[0][i].z).magnitude <= 0.3f + 1e-5f);
        }
        // The middle point differs between frames 2 and 3, so the jag is redrawn each frame.
        Assert.NotEqual(shapes[1][2], shapes[2][2]);
        Assert.False(line.enabled);                               // 0.2 s later
    }

    [Fact]
    public void LuaSetsALinesPointsThroughLineRendererSettingAndReadsTheEmotionSets()
    {
        var run = GameRunner.Run(@"
            local go = GameObject:CreateEmptyGameObject()
            go:AddComponent(LineRendererSetting):SetPositions({{x=0, y=0, z=0}, {x=1, y=0, z=0}, {x=1, y=2, z=0}})
            local line = go:GetComponent(""LineRenderer"")
            print(line:GetPositionCount(), tostring(line:GetPosition(2)))
            local em = EmotionManager:GetInstance()
            em:InitEmotion()
            print(em:GetEmotionPageCount(), em:GetEmotionPageEmotionCount(0), em:GetEmotionPageEmotionCount(2))
            print(em:GetEmotion(0, 29) ~= nil, em:GetEmotion(0, 30), em:GetEmotion(-1, 0), em:GetEmotion(2, 0))", 2);

        // Page 0 holds 30 emotions and page 2 is out of range, so that page's count is 0, and
        // GetEmotion gives nil there, as it does for index 30 and for page -1.
        Assert.Equal(new[] { "3\t(1.00, 2.00, 0.00)", "2\t30\t0", "true\tnil\tnil\tnil" }, run.logs.ToArray());
        Assert.All(EmotionManager.Instance.GetEmotion(1, 1).sprites, s => Assert.Equal(64, s.texture.width));
    }
}
