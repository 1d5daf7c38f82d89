/*
 * Runs Lua chunks that move an object along a CatmullRomInterpolator path with Drive, flash and
 * fade a material with EffectMaterial, and call those methods on nil. The tests check only the
 * printed logs and the logged errors. The effect test samples colours from a
 * RegisterApplicationFocus callback, which C# triggers with StandIn.SendFocus on chosen frames.
 * That ties each printed colour to a known frame.
 */
using UnityEngine;
using Xunit;

// Movement and effects from Lua through the joined bindings; frames are 1/60 s.
public class JoinMovementEffectsTests
{
    [Fact]
    public void LuaDrivesAlongItsCatmullRomPathAndItsEndFunctionRunsOnceAtTheLastPoint()
    {
        // The path is printed with GetValue indexed from 1 up to GetLength, so its first and last
        // values are checked against the first and last control points.
        var run = GameRunner.Run(@"
            local go = GameObject:CreateEmptyGameObject()
            local c = go:AddComponent(CatmullRomInterpolator)
            c:SetControlPoints({{x=0, y=0, z=0}, {x=6, y=0, z=0}, {x=6, y=0, z=6}})
            c:SetSegmentCount(10)
            local path = c:CalcPath()
            print(path:GetLength(), tostring(path:GetValue(1)), tostring(path:GetValue(path:GetLength())))
            local car = go:AddComponent(Drive)
            car:SetSpeed(60)
            car:StartDrive('', true, function()
                print(Time:GetFrameCount(), tostring(go:GetTransform():GetPosition()))
            end)", 40);

        // Exactly two log lines means the end function ran only once in the 40 frames.
        Assert.Empty(run.errors);
        // The path runs from the first control point to the last; the car goes a unit a frame from frame 2 along its 12.2.
        Assert.Equal(new[] { "11\t(0.00, 0.00, 0.00)\t(6.00, 0.00, 6.00)", "14\t(6.00, 0.00, 6.00)" }, run.logs.ToArray());
    }

    [Fact]
    public void LuaFlashesARendererBackToItsColourAndFadesItsAlphaUntilSetAlphaStopsTheFade()
    {
        // The step counter in the focus callback counts SendFocus calls. Step 1 finds the body and
        // starts the flash, step 3 starts the half-second fade to alpha 0, and step 4 sets alpha
        // back to 1.
        var run = GameRunner.Run(@"
            local fx, mat, step = nil, nil, 0
            RegisterApplicationFocus(function()
                step = step + 1
                if step == 1 then
                    local body = GameObject:Find('body')
                    mat = body:GetComponent('MeshRenderer'):GetMaterial()
                    fx = body:AddComponent(EffectMaterial)
                    fx:PlayHitFlash()
                end
                print(tostring(mat:GetColor()))
                if step == 3 then fx:DoAlpha(0, 0.5) elseif step == 4 then fx:SetAlpha(1) end
            end)", 45, frame =>
            {
                // The body is created before SendFocus in the same frame, so GameObject:Find in
                // step 1 already succeeds.
                if (frame == 1)
                    new GameObject("body").AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard")) { color = new Color(1, 0, 0, 1) };
                // The five focus events make steps 1 to 5, at frames 1, 6, 15, 30 and 45. Frame 6
                // is partway through the flash. Frame 15 is after it ends and the red is back.
                // Frame 30 is partway through the fade, at alpha 0.25. Frame 45 comes after
                // SetAlpha, and alpha is still 1, so the fade stopped.
                if (frame == 1 || frame == 6 || frame == 15 || frame == 30 || frame == 45) StandIn.SendFocus(true);
            });

        Assert.Empty(run.errors);
        // The flash eases (out-quad) toward grey for 0.15 s, then the colour comes back; the fade runs until SetAlpha.
        Assert.Equal(new[] { "RGBA(1.000, 0.000, 0.000, 1.000)", "RGBA(0.519, 0.321, 0.321, 1.000)", "RGBA(1.000, 0.000, 0.000, 1.000)",
            "RGBA(1.000, 0.000, 0.000, 0.250)", "RGBA(1.000, 0.000, 0.000, 1.000)" }, run.logs.ToArray());
    }

    [Fact]
    public void AMovementOrEffectMethodCalledOnNilLogsThatItCantFindItsObjectAndGivesNothingBack()
    {
        var run = GameRunner.Run(@"
            print(select('#', Drive.StartDrive(nil, '', true, function() end)))
            print(select('#', EffectMaterial.PlayHitFlash(nil)))
            print(select('#', CatmullRomInterpolator.CalcPath(nil)))", 1);

        // Each nil call returns no values, and its error is logged in call order. No Lua error is
        // raised.
        Assert.Equal(new[] { "0", "0", "0" }, run.logs.ToArray());
        Assert.Equal(new[] { "StartDrive:Can't find Drive!!!", "PlayHitFlash:Can't find EffectMaterial!!!",
            "CalcPath:Can't find CatmullRomInterpolator!!!" }, run.errors.ToArray());
        Assert.Equal(0, run.luaErrors);
    }
}
