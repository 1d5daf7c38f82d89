/*
 * Each test writes a ten-by-ten map file into the streaming assets folder, loads it through the
 * MapManager singleton on the first frame of a GameRunner run, and then checks what the map
 * answers or how objects move over it. The tests cover path queries, raycasts, path-walking
 * agents, jump points, point-to-point facilities and a camera that follows an object. RunMap wraps
 * GameRunner.Run so that the map is loaded on frame 1 before the test's own per-frame action runs.
 * Every test overwrites the same map file. The tests rely on that file and on the singleton being
 * ready before they query anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SLua;
using UnityEngine;
using Xunit;

public class MapTests
{
    /// <summary>
    /// Both points lie at z 150, on either side of the wall column (x 500 to 600). A straight line
    /// between them is blocked, so any path must go around the wall's top end at z 800.
    /// </summary>
    static readonly Vector3 Start = new Vector3(150, 0, 150), Goal = new Vector3(850, 0, 150);

    // Map 1: 10 x 10 points of 100; a wall at x 500-600 from z 0 to 800; the extra rows given replace the top ones.
    static void LoadMap(params string[] topRows)
    {
        // The first two lines of the map file are a comment line and the size line.
        var lines = new List<string> { "# test map", "size 10 10 100" };
        // The last topRows.Length rows are replaced and the rest are kept. For example, with two
        // rows given, row 8 takes topRows[0] and row 9 takes topRows[1]. Rows 0 to 7 keep the wall
        // at column 5, and rows 8 and 9 are open by default.
        for (int r = 0; r < 10; r++)
            lines.Add(r >= 10 - topRows.Length ? "row " + topRows[r - 10 + topRows.Length] : r < 8 ? "row 1 1 1 1 1 0 1 1 1 1" : "row 1 1 1 1 1 1 1 1 1 1");
        // The jump test expects jumpId 7 and a landing at (850, 0, 850) from this line.
        lines.Add("jump 1 7 0 850 0 850");
        // The folder is created first because WriteAllLines does not create missing directories.
        Directory.CreateDirectory(Application.streamingAssetsPath + "/map");
        File.WriteAllLines(Application.streamingAssetsPath + "/map/1.txt", lines);
        float progress = 0;
        MapManager.GetInstance().LoadMap(1, 0, 0, p => progress = p);
        // The progress callback must reach 1 before LoadMap returns, which shows the map finished
        // loading within this call.
        Assert.Equal(1f, progress);
    }

    /// <summary>
    /// The during action runs on every frame, including frame 1, and always after the map load on
    /// that frame.
    /// </summary>
    static GameRun RunMap(int maxFrames, Action<int> during, params string[] topRows)
    {
        return GameRunner.Run("", maxFrames, frame =>
        {
            if (frame == 1) LoadMap(topRows);
            during(frame);
        });
    }

    [Fact]
    public void APathGoesAroundTheWallOverWalkablePointsAndItsLengthIsTheSumOfItsLegs()
    {
        // Each path point takes four floats: x, y, z, and then the distance to the next point.
        float[] points = new float[256];
        // size goes in as the buffer's capacity and comes back as the number of floats written.
        int size = 256;
        float length = 0, pathLength = 0;
        MapManager map = MapManager.GetInstance();
        RunMap(1, frame =>
        {
            length = map.FindPath(Start, Goal, points, ref size);
            pathLength = map.GetPathLength(Start, Goal);
        });

        // A path around the wall needs at least a start, a corner and a goal, which is twelve
        // floats.
        Assert.True(size >= 12 && size % 4 == 0, "size " + size);
        Vector3 P(int i) => new Vector3(points[i * 4], points[i * 4 + 1], points[i * 4 + 2]);
        Assert.Equal(Start, P(0));
        Assert.Equal(Goal, P(size / 4 - 1));
        float legs = 0;
        for (int i = 0; i < size / 4; i++)
        {
            Assert.NotEqual(0, map.GetMapPointType(P(i)));
            // The last point has no next leg, so its distance slot is 0.
            if (i == size / 4 - 1) { Assert.Equal(0f, points[i * 4 + 3]); break; }
            Assert.Equal(Vector3.Distance(P(i), P(i + 1)), points[i * 4 + 3], 3);
            // Raycast also returns true when the ray is blocked, as the wall test shows. Only a
            // hit point equal to the leg's end proves the leg is clear.
            Assert.True(map.Raycast(P(i), P(i + 1), out Vector3 hit) && hit == P(i + 1), "leg " + i + " crosses the wall");
            legs += points[i * 4 + 3];
        }
        // FindPath's returned length must match the sum of the stored leg distances. GetPathLength
        // must agree with it as well.
        Assert.Equal(legs, length, 2);
        Assert.Equal(length, pathLength, 2);
        // Round the wall's end at (500..600, 800): no shorter than the taut string, and straightened.
        float taut = 2 * Vector3.Distance(Start, new Vector3(500, 0, 800)) + 100;
        // The path is accepted anywhere from the taut estimate up to 8% above it.
        Assert.InRange(length, taut, taut * 1.08f);
    }

    [Fact]
    public void ATargetInsideTheWallGivesNoPathAndAStraightWalkStopsAtTheWall()
    {
        // x 550 is inside the wall column at row 1.
        var inWall = new Vector3(550, 0, 150);
        float[] points = new float[256];
        int size = 256;
        float length = -1;
        Vector3 hit = Vector3.zero;
        bool reached = false;
        RunMap(1, frame =>
        {
            length = MapManager.GetInstance().FindPath(Start, inWall, points, ref size);
            reached = MapManager.GetInstance().Raycast(Start, Goal, out hit);
        });

        // When there is no path, FindPath sets size to 0 and returns a length of 0.
        Assert.Equal(0, size);
        Assert.Equal(0f, length);
        Assert.True(reached);
        // The ray runs along x at z 150, so it stops at or just before the wall's near face at x
        // 500.
        Assert.InRange(hit.x, 499f, 500f);
        Assert.Equal(150f, hit.z, 3);
    }

    [Fact]
    public void AnAgentWalksThePathOverTheFramesUntilItsEndCallbackRuns()
    {
        RecastNavAgent agent = null;
        Vector3? end = null;
        // isBreak starts as true, so the False assertion below only passes if the end callback
        // actually set it.
        bool isBreak = true;
        var offPath = new List<Vector3>();
        var run = RunMap(600, frame =>
        {
            if (frame == 1)
            {
                agent = new GameObject("hero").AddComponent<RecastNavAgent>();
                agent.transform.position = Start;
                agent.SetSpeed(600);
                // Move returns true when it can start. Its callback reports the final position and
                // whether the move was broken off.
                Assert.True(agent.Move(Goal, 0, (pos, distance, type, ex, broken) => { end = pos; isBreak = broken; }));
            }
            else if (MapManager.GetInstance().GetMapPointType(agent.transform.position) == 0) offPath.Add(agent.transform.position);
            // Setting StandIn.quitRequested ends the run once the end callback has fired, well
            // before the 600-frame limit.
            if (end != null) StandIn.quitRequested = true;
        });

        Assert.Equal(Goal, end);
        Assert.False(isBreak);
        Assert.Equal(Goal, agent.transform.position);
        Assert.Empty(offPath);
        Assert.InRange(run.frames, 150, 200); // about 1650 at 600 a second
    }

    [Fact]
    public void AnAgentReachingAJumpPointStartsTheJumpOfItsOffMeshConnection()
    {
        var frameCalls = new List<string>();
        RunMap(120, frame =>
        {
            if (frame != 1) return;
            var agent = new GameObject("hero").AddComponent<RecastNavAgent>();
            // The agent walks along the top row (z 950), which is the only row replaced here. That
            // row's fourth point holds the "254:1" entry the agent crosses on its way to x 450.
            agent.transform.position = new Vector3(150, 0, 950);
            agent.SetSpeed(600);
            // No end callback is given. The frame callback logs each report as "moveType type
            // pos".
            agent.Move(new Vector3(450, 0, 950), 0, null, (pos, distance, type, ex, moveType) => frameCalls.Add(moveType + " " + type + " " + pos));
        }, "1 1 1 254:1 1 1 1 1 1 1");

        Assert.Contains("7 7 " + new Vector3(850, 0, 850), frameCalls); // JumpStart, the connection's jumpId, its landing
    }

    [Fact]
    public void AFacilityMovesThroughItsPointsAndTellsWhereItStopped()
    {
        FacilityMoveTo facility = null;
        var types = new List<int>();
        string ended = null;
        RunMap(300, frame =>
        {
            if (frame == 1)
            {
                facility = new GameObject("cart").AddComponent<FacilityMoveTo>();
                // The cart starts in row 8 and moves through two pushed points. It ends in row 9
                // at column 3, whose entry is "253:4".
                facility.transform.position = new Vector3(150, 0, 850);
                facility.SetMapPointTypeChangeCallBack(t => types.Add(t));
                facility.PushPoint(new Vector3(350, 0, 850));
                facility.PushPoint(new Vector3(350, 0, 950));
                // The end callback's text carries the final position, the point's type and extra
                // value (253 and 4 from the map row), and the broken flag.
                facility.MoveEx(600, true, (pos, type, ex, broken) => ended = pos + " " + type + ":" + ex + " " + broken);
            }
            if (ended != null) StandIn.quitRequested = true;
        }, "1 1 1 1 1 1 1 1 1 1", "1 1 1 253:4 1 1 1 1 1 1");

        Assert.Equal(new Vector3(350, 0, 950) + " 253:4 False", ended);
        // The point type changes once, from the plain 1 to 253, when the cart enters the last
        // cell.
        Assert.Equal(new[] { 1, 253 }, types);
        // The last leg runs from z 850 to z 950 at a fixed x, so the cart ends facing +z.
        Assert.Equal(Quaternion.LookRotation(Vector3.forward), facility.transform.rotation);
    }

    [Fact]
    public void TheCameraFollowsAnObjectFromAboveWithinTheMap()
    {
        Vector3 reset = Vector3.zero;
        float speed = 0;
        // The Lua function follow logs the camera position once it starts following the hero. It
        // then moves the camera to the spot and resets it twice.
        var run = GameRunner.Run(@"
            function follow(controller, hero, spot)
                controller:SetFollowObject(hero)
                print(tostring(controller:GetTransform():GetPosition()))
                -- a move to another object and back again, twice
                controller:DoMoveToTransform(spot, 0)
                controller:DoReset(0)
                controller:DoReset(0)
            end", 4, frame =>
        {
            if (frame == 1)
            {
                LoadMap();
                // The object needs the "Map" tag, and the bg object is placed under a child named
                // "Background".
                var map = new GameObject("map") { tag = "Map" };
                new GameObject("Background").transform.SetParent(map.transform);
                var bg = new GameObject("bg");
                bg.transform.SetParent(map.transform.Find("Background"));
                bg.AddComponent<MeshFilter>();
                bg.AddComponent<MeshRenderer>().sharedMaterial = new Material(null);
                // The 3 passed here is read back from the material's _speed as 0.6, which is 3
                // divided by 5.
                bg.AddComponent<MapBgImage>().SetImage(new Texture2D(2, 2), new Vector2(512, 512), 3, 0);
                speed = bg.GetComponent<MeshRenderer>().material.GetFloat("_speed");
                var cam = new GameObject("camera");
                cam.AddComponent<Camera>().orthographicSize = 340;
                cam.AddComponent<CameraController>();
                // The controller is looked up only from frame 2, after the camera object exists.
                return;
            }
            var controller = GameObject.Find("camera").GetComponent<CameraController>();
            if (frame == 2)
            {
                var hero = new GameObject("hero");
                // The hero stands near the map's right edge (x 1000) and its near edge. This
                // forces the view to be clamped on both axes.
                hero.transform.position = new Vector3(980, 0, 100);
                var spot = new GameObject("spot");
                spot.transform.position = new Vector3(500, 0, 900);
                // The global Lua function is fetched as a LuaDelegate and called through its
                // reference with the three objects as arguments.
                LuaState.main.call(((LuaDelegate)LuaState.main.doString("return follow")).reference, controller, hero, spot);
            }
            // This position is overwritten every frame, so the assertions see its value after the
            // last frame.
            reset = controller.transform.position;
        });

        // The view (size 340) held inside the map: x half its width from the right edge, z (100 ahead of the hero) its
        // depth from the near edge; then the camera's offset, 3000 back at 35 degrees.
        float x = 1000 - 340f * Screen.width / Screen.height, sin = Mathf.Sin(35 * Mathf.Deg2Rad), cos = Mathf.Cos(35 * Mathf.Deg2Rad);
        // The only log line is the print in follow, so the single expected string is the clamped
        // follow position.
        Assert.Equal(new[] { new Vector3(x, 3000 * sin, 340 * 1.7434468f - 3000 * cos).ToString() }, run.logs.ToArray());
        // After the move and the two resets, the camera is back at the same position it logged
        // when it started following.
        Assert.Equal(run.logs[0], reset.ToString());
        // the background scrolls at a fifth of its speed
        Assert.Equal(0.6f, speed);
    }
}
