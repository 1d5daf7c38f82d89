/*
 * Checks BoxCollider raycasts, bounds and closest points from Lua; RunCheck builds the scene in
 * the run's single frame and passes the built objects to the script's check function as its
 * arguments.
 */
using SLua;
using UnityEngine;
using Xunit;

public class PhysicsTests
{
    // Runs main.lua (which defines check), then after the first frame calls check with what the scene gives.
    static GameRun RunCheck(string lua, System.Func<object[]> makeScene)
    {
        return GameRunner.Run(lua, 1, frame =>
        {
            object[] args = makeScene();
            LuaState.main.call(((LuaDelegate)LuaState.main.doString("return check")).reference, args);
        });
    }

    /// <summary>
    /// Makes a 2-unit cube centred on position; at z 10 it spans z 9 to 11 and x -1 to 1.
    /// </summary>
    static BoxCollider Box(Vector3 position)
    {
        var box = new GameObject("box").AddComponent<BoxCollider>();
        box.transform.position = position;
        box.size = new Vector3(2, 2, 2);
        return box;
    }

    [Fact]
    public void ARayHitsOrMissesABoxColliderWithinTheDistanceWhileItIsEnabled()
    {
        // The forward ray reaches the box at z 9 after 9 units, so a distance of 100 hits and 5
        // falls short; the ray from x 5 passes beside the box.
        var run = RunCheck(@"
            function check(col, toward, beside)
                print('hit ' .. tostring(col:Raycast(toward, nil, 100)))
                print('miss ' .. tostring(col:Raycast(beside, nil, 100)))
                print('short ' .. tostring(col:Raycast(toward, nil, 5)))
                col:SetEnabled(false)
                print('disabled ' .. tostring(col:Raycast(toward, nil, 100)))
            end", () => new object[] { Box(new Vector3(0, 0, 10)), new Ray(Vector3.zero, Vector3.forward), new Ray(new Vector3(5, 0, 0), Vector3.forward) });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "hit true", "miss false", "short false", "disabled false" }, run.logs.ToArray());
    }

    [Fact]
    public void TheBoxTurnsAndScalesWithItsTransform()
    {
        var run = RunCheck(@"
            function check(col, toward)
                print(tostring(col:GetBounds()))
                print(tostring(col:ClosestPoint({x = 3, y = 5, z = 0})))
                print(tostring(col:Raycast(toward, nil, 7)))
            end", () =>
            {
                BoxCollider box = Box(new Vector3(0, 0, 10));
                box.transform.localScale = new Vector3(4, 1, 1);
                // Scaled 4 on x and turned 90 degrees about y, the box lies along world z with
                // extents (1, 1, 4), spanning z 6 to 14; (3, 5, 0) clamps to (1, 1, 6), and a
                // 7-unit ray now reaches the face at z 6.
                box.transform.rotation = Quaternion.Euler(0, 90, 0);
                return new object[] { box, new Ray(Vector3.zero, Vector3.forward) };
            });

        Assert.Equal(new[] { "Center: (0.00, 0.00, 10.00), Extents: (1.00, 1.00, 4.00)", "(1.00, 1.00, 6.00)", "true" }, run.logs.ToArray());
    }
}
