/*
 * Tests that run Lua scripts against rendering types (camera, material, mesh, renderer visibility,
 * texture mipmaps and a field-of-view tween) and compare what the scripts print and log with fixed
 * strings. Most tests go through RunCheck: the C# side builds the scene objects during the first
 * frame and passes them as the arguments of a Lua function named check. Each test reads luaErrors,
 * errors and logs from the GameRun that GameRunner returns.
 */
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;

public class RenderingTests
{
    // Runs main.lua (which defines check), then after the first frame calls check with what the scene gives.
    static GameRun RunCheck(string lua, System.Func<object[]> makeScene)
    {
        // One frame is enough here: the frame callback builds the scene first and then hands its
        // objects to check, in the order makeScene returns them.
        return GameRunner.Run(lua, 1, frame =>
        {
            object[] args = makeScene();
            // doString("return check") yields the global Lua function as a LuaDelegate. Its
            // reference is what LuaState.call needs, and args become check's parameters.
            LuaState.main.call(((LuaDelegate)LuaState.main.doString("return check")).reference, args);
        });
    }

    static MeshRenderer Quad(string name, Vector3 position)
    {
        var go = new GameObject(name);
        go.transform.position = position;
        // Four corners from -1 to 1 in x and y at z 0. The indices 0,2,1 and 1,2,3 make two
        // triangles that share the 1-2 diagonal.
        var mesh = new Mesh { name = "quad", vertices = new[] { new Vector3(-1, -1, 0), new Vector3(1, -1, 0), new Vector3(-1, 1, 0), new Vector3(1, 1, 0) } };
        mesh.triangles = new[] { 0, 2, 1, 1, 2, 3 };
        go.AddComponent<MeshFilter>().sharedMesh = mesh;
        var r = go.AddComponent<MeshRenderer>();
        // Each quad gets its own Standard material, so the per-renderer copy that Lua's
        // GetMaterial makes is named "Standard (Instance)".
        r.sharedMaterial = new Material(Shader.Find("Standard"));
        return r;
    }

    // The camera at z -10 looks along +z with Unity's defaults (60 degrees, 1920x1080). A material property is named
    // by its name or by its PropertyToID number; the renderer's material is its own copy, made on first use.
    [Fact]
    public void LuaColoursAMaterialConvertsThroughTheMainCameraAndSortsARenderer()
    {
        // With the camera 10 units back and a 60 degree vertical view, the half-height at the
        // point's depth is 10*tan(30°) = 5.7735 and the half-width is 16/9 of that, 10.264. So y =
        // 540 + 2/5.7735*540 = 727.06, x = 960 + 1/10.264*960 = 1053.53 and z = 10.
        // ScreenToWorldPoint then maps that screen point back to (1, 2, 0).
        var run = RunCheck(@"
            function check(r)
                local go = GameObject:CreatePrimitive(3)
                go:SetTag('MainCamera')
                go:GetTransform():SetPosition({x = 0, y = 0, z = -10})
                go:AddComponent(Camera)
                local cam = Camera:GetMain()
                local p = cam:WorldToScreenPoint({x = 1, y = 2, z = 0})
                print(tostring(p))
                print(tostring(cam:ScreenToWorldPoint(p)))
                local mat = r:GetMaterial()
                mat:SetColor('_TintColor', {r = 1, g = 0.5, b = 0, a = 1})
                mat:SetFloat(Shader:PropertyToID('_Cutoff'), 0.25)
                print(tostring(mat:GetColor(Shader:PropertyToID('_TintColor'))), mat:GetFloat('_Cutoff'))
                print(mat:GetName(), tostring(r:GetSharedMaterial() == mat), tostring(r:GetMaterial() == mat))
                r:SetSortingOrder(7)
                print(r:GetSortingOrder())
            end", () => new object[] { Quad("quad", Vector3.zero) });

        Assert.Equal(0, run.luaErrors);
        Assert.Empty(run.errors);
        // The colour set under a name reads back under its id, and the float set under an id reads
        // back under its name. After the first GetMaterial, the shared material and later
        // GetMaterial calls return that same copy.
        Assert.Equal(new[]
        {
            "(1053.53, 727.06, 10.00)",
            "(1.00, 2.00, 0.00)",
            "RGBA(1.000, 0.500, 0.000, 1.000)\t0.25",
            "Standard (Instance)\ttrue\ttrue",
            "7",
        }, run.logs.ToArray());
    }

    [Fact]
    public void AWrongArgumentIsLoggedAndReturnsNothingAndTheScriptGoesOn()
    {
        // A string where a Vector3 is wanted logs an error and gives nil instead of raising a Lua
        // error. So luaErrors stays 0 and the next line still prints the default 60.
        var run = RunCheck(@"
            function check(cam)
                local p = cam:WorldToScreenPoint('here')
                print(tostring(p))
                print(cam:GetFieldOfView())
            end", () => new object[] { new GameObject("cam").AddComponent<Camera>() });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "nil", "60" }, run.logs.ToArray());
        Assert.Equal(new[] { "expected Vector3 at argument 2, got string" }, run.errors.ToArray());
    }

    [Fact]
    public void AMeshFromLuaGetsItsBoundsAndNormalsAndRefusesTrianglesPastItsVertices()
    {
        // GetMesh gives a copy named "quad Instance" that also becomes the filter's shared mesh.
        // The script then replaces its vertices and triangles.
        var run = RunCheck(@"
            function check(filter)
                local mesh = filter:GetMesh()
                print(mesh:GetName(), tostring(filter:GetSharedMesh() == mesh))
                mesh:Clear()
                mesh:SetVertices({{x = 0, y = 0, z = 0}, {x = 2, y = 0, z = 0}, {x = 0, y = 3, z = 0}})
                mesh:SetTriangles({0, 1, 2}, 0)
                print(tostring(mesh:GetBounds()))
                mesh:RecalculateNormals()
                print(tostring(mesh:GetNormals():GetValue(1)))
                mesh:SetTriangles({0, 1, 5}, 0)
                print(mesh:GetTriangles():GetLength())
            end", () => new object[] { Quad("quad", Vector3.zero).GetComponent<MeshFilter>() });

        Assert.Equal(0, run.luaErrors);
        // Vertices (0,0,0), (2,0,0) and (0,3,0) span x 0..2 and y 0..3, which gives centre (1,
        // 1.5, 0) and extents (1, 1.5, 0). All three share one face, so vertex 1's normal is the
        // face normal.
        Assert.Equal(new[] { "quad Instance\ttrue", "Center: (1.00, 1.50, 0.00), Extents: (1.00, 1.50, 0.00)", "(0.00, 0.00, 1.00)", "3" }, run.logs.ToArray());
        // Index 5 is past the three vertices, so SetTriangles logs this error and the mesh keeps
        // its earlier three indices, as the printed length 3 shows.
        Assert.Equal(new[] { "Failed setting triangles. Some indices are referencing out of bounds vertices. IndexCount: 3, VertexCount: 3" }, run.errors.ToArray());
    }

    [Fact]
    public void ARendererIsVisibleOnlyInFrontOfACameraWhoseCullingMaskHasItsLayer()
    {
        // The camera sits at the origin and looks along +z, so the quad at z 5 is in view and the
        // one at z -5 is behind it. A culling mask of 0 includes no layer, which hides even the
        // front quad.
        var run = RunCheck(@"
            function check(cam, front, behind)
                print(tostring(front:GetIsVisible()), tostring(behind:GetIsVisible()))
                cam:SetCullingMask(0)
                print(tostring(front:GetIsVisible()))
            end", () =>
            {
                var cam = new GameObject("cam").AddComponent<Camera>();
                return new object[] { cam, Quad("front", new Vector3(0, 0, 5)), Quad("behind", new Vector3(0, 0, -5)) };
            });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "true\tfalse", "false" }, run.logs.ToArray());
    }

    [Fact]
    public void ATexturesPixelsAreKeptAndApplyMakesItsSmallerMipmapsFromThem()
    {
        // Pixels fill row by row from the bottom: (0,0) red, (1,0) green, (0,1) blue, (1,1) white,
        // and SetPixel then turns (1,1) black. Apply builds the 1x1 mip, the mean of red, green,
        // blue and black, which is 0.25 on each channel with alpha 1. A 2x2 texture has two
        // levels, and GetValue(1) reads the only pixel of level 1.
        var run = RunCheck(@"
            function check(tex)
                tex:SetPixels({{r = 1, g = 0, b = 0, a = 1}, {r = 0, g = 1, b = 0, a = 1}, {r = 0, g = 0, b = 1, a = 1}, {r = 1, g = 1, b = 1, a = 1}})
                tex:SetPixel(1, 1, {r = 0, g = 0, b = 0, a = 1})
                tex:Apply()
                print(tex:GetMipmapCount(), tostring(tex:GetPixel(0, 1)), tostring(tex:GetPixels(1):GetValue(1)))
            end", () => new object[] { new Texture2D(2, 2) });

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "2\tRGBA(0.000, 0.000, 1.000, 1.000)\tRGBA(0.250, 0.250, 0.250, 1.000)" }, run.logs.ToArray());
    }

    [Fact]
    public void DOFieldOfViewTweensTheCamerasFieldOfView()
    {
        // 4 frames a second from frame 2 on; the tween, made in frame 1, is half way at frame 3 and done at frame 5.
        var run = GameRunner.Run(@"
            Time:SetCaptureFramerate(4)
            local cam = GameObject:CreatePrimitive(3):AddComponent(Camera)
            cam:DOFieldOfView(30, 1):SetEase('Linear')
            RegisterApplicationFocus(function() print(cam:GetFieldOfView()) end)", 6, frame => { if (frame == 3 || frame == 5) StandIn.SendFocus(true); });

        Assert.Equal(0, run.luaErrors);
        // The linear tween goes from 60 to 30 over one second at 0.25 s a frame: 0.5 s by frame 3
        // gives 60 + (30 - 60) * 0.5 = 45, and 1 s by frame 5 gives 30.
        Assert.Equal(new[] { "45", "30" }, run.logs.ToArray());
    }
}
