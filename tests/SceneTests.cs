/*
 * These tests run Lua chunks through GameRunner against the scene bindings: creating, parenting
 * and moving GameObjects, RectTransform layout, adding components by type name, messages,
 * primitives, instantiation and destruction, and the math types. Each test checks the printed
 * lines in run.logs, binding errors in run.errors, and run.luaErrors. A call with wrong arguments
 * is expected to add a binding error and return nothing, without raising a Lua error.
 * MessageReceiver records the messages it receives in a static list that its test clears first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// A MonoBehaviour that Lua adds by its type name and sends messages to.
public class MessageReceiver : MonoBehaviour
{
    /// <summary>
    /// The list is static, so it is shared across tests. The message test clears it before running.
    /// </summary>
    public static readonly List<string> received = new List<string>();

    /// <summary>
    /// A message sent without a value passes null, and concatenating null gives "hit " with nothing
    /// after it.
    /// </summary>
    void OnHit(object value) { received.Add("hit " + value); }
}

public class SceneTests
{
    [Fact]
    public void LuaParentsMovesRotatesAndFindsAGameObjectAndReadsItsWorldPosition()
    {
        // The chunk logs the child's name and world position, its world Euler angles, the result
        // count of a call with wrong arguments, the child's untouched local position, and its
        // active state from inside the deactivation callback.
        var run = GameRunner.Run(@"
            local parent = GameObject:CreateEmptyGameObject()
            parent:SetName('ship')
            local child = GameObject:CreateEmptyGameObject()
            child:SetName('gun')
            child:SetParentGameObject(parent)
            local pt = parent:GetTransform()
            pt:SetPosition({x=10, y=0, z=0})
            pt:SetEulerAngles({x=0, y=90, z=0})
            child:GetTransform():SetLocalPosition({x=1, y=2, z=3})
            child:GetTransform():SetLocalEulerAngles({x=0, y=0, z=45})
            local found = pt:Find('gun')
            local p = found:GetPosition()
            print(string.format('%s %.2f %.2f %.2f', found:GetGameObject():GetName(), p:GetX(), p:GetY(), p:GetZ()))
            print(tostring(found:GetEulerAngles()))
            print('mistake ' .. select('#', found:Translate(1, 2)))
            print(tostring(found:GetLocalPosition()))
            child:SetActiveWithCallback(false, function() print('hidden ' .. tostring(child:GetActiveSelf())) end)", maxFrames: 1);

        // The failed Translate call shows up in run.errors, not as a Lua error.
        Assert.Equal(0, run.luaErrors);
        // (1, 2, 3) turned 90 degrees about y lies at (3, 2, -1) from the parent
        Assert.Equal(new[] { "gun 13.00 2.00 -1.00", "(0.00, 90.00, 45.00)", "mistake 0", "(1.00, 2.00, 3.00)", "hidden false" }, run.logs.ToArray());
        // The binding counts arguments from the object the method is called on, so the first real
        // argument is argument 2.
        Assert.Equal(new[] { "expected Vector3 at argument 2, got number" }, run.errors.ToArray());
    }

    [Fact]
    public void ARectTransformStretchedInItsParentFollowsTheParentsSizeAndEdgeInsets()
    {
        // The panel is stretched to its parent's corners and sized 20 short, so at 800 by 600 it
        // is 780 by 580 and centred. The chunk then pins its left edge and shrinks the root.
        var run = GameRunner.Run(@"
            local root = GameObject:CreateEmptyGameObject():AddComponent('UnityEngine.RectTransform')
            root:SetSizeDelta({x=800, y=600})
            local panel = GameObject:CreateEmptyGameObject(root:GetGameObject()):AddComponent('UnityEngine.RectTransform')
            panel:SetAnchorMin({x=0, y=0})
            panel:SetAnchorMax({x=1, y=1})
            panel:SetSizeDelta({x=-20, y=-20})
            print(tostring(panel:GetRect()))
            panel:SetInsetAndSizeFromParentEdge(0, 10, 100)
            root:SetSizeDelta({x=400, y=300})
            print(tostring(panel:GetRect()) .. ' ' .. tostring(panel:GetLocalPosition()))
            print(tostring(panel:GetOffsetMin()) .. ' ' .. tostring(panel:GetOffsetMax()))
            local inside, point = RectTransformUtility:ScreenPointToLocalPointInRectangle(panel, {x=15, y=5}, nil, nil)
            print(tostring(inside) .. ' ' .. tostring(point))
            print(tostring(RectTransformUtility:RectangleContainsScreenPoint(panel, {x=-175, y=0})) .. ' '
                .. tostring(RectTransformUtility:RectangleContainsScreenPoint(panel, {x=-60, y=0})))", maxFrames: 1);

        Assert.Equal(0, run.luaErrors);
        // Worked through: the parent's left edge is -200, so the panel's centre is at -200 + 10 +
        // 50 = -140. The height is 300 - 20 = 280. The screen point x 15 becomes 15 - (-140) = 155
        // in panel space. This returns true even though it lies outside the panel, because the
        // method only reports whether the rectangle's plane was hit. The panel spans x -190 to
        // -90, so -175 is inside and -60 is not.
        Assert.Equal(new[]
        {
            "(x:-390.00, y:-290.00, width:780.00, height:580.00)",
            // left edge 10 from the parent's left (-200), 100 wide, still stretched 10 short of top and bottom
            "(x:-50.00, y:-140.00, width:100.00, height:280.00) (-140.00, 0.00, 0.00)",
            "(10.00, 10.00) (110.00, -10.00)",
            "true (155.00, 5.00)",
            "true false",
        }, run.logs.ToArray());
    }

    [Fact]
    public void LuaAddsAComponentByTypeNameAndSendsItAMessageWithAValue()
    {
        // The list is cleared so that messages from an earlier run don't leak into this test.
        MessageReceiver.received.Clear();
        // SendMessageUpwards is called on the component, not the GameObject, and still reaches the
        // same receiver. BroadcastMessage is given only an option, so OnHit receives no value.
        var run = GameRunner.Run(@"
            local go = GameObject:CreateEmptyGameObject()
            local r = go:AddComponent('MessageReceiver')
            go:SendMessage('OnHit', 'sword')
            r:SendMessageUpwards('OnHit', 'axe')
            go:BroadcastMessage('OnHit', SendMessageOptions.DontRequireReceiver)
            local all = go:GetComponents('UnityEngine.Component')
            print(all:GetLength() .. ' ' .. tostring(all:GetValue(2) == r))
            go:SendMessage('OnMiss', SendMessageOptions.DontRequireReceiver)
            go:SendMessage('OnMiss')", maxFrames: 1);

        Assert.Equal(0, run.luaErrors);
        // The OnMiss sends add nothing here because MessageReceiver has no OnMiss.
        Assert.Equal(new[] { "hit sword", "hit axe", "hit " }, MessageReceiver.received.ToArray());
        // The two components are the GameObject's Transform and the added receiver.
        Assert.Equal(new[] { "2 true" }, run.logs.ToArray());
        // Only the OnMiss send without DontRequireReceiver reports an error.
        Assert.Equal(new[] { "SendMessage OnMiss has no receiver!" }, run.errors.ToArray());
    }

    [Fact]
    public void APrimitiveHasItsMeshFilterRendererAndForACubeItsBoxCollider()
    {
        // The first print in each pair passes two values, which print joins with a tab. A sphere
        // primitive has no BoxCollider, so that lookup gives nil.
        var run = GameRunner.Run(@"
            local cube = GameObject:CreatePrimitive(PrimitiveType.Cube)
            cube:GetTransform():SetPosition({x=2, y=0, z=0})
            print(cube:GetComponent('UnityEngine.MeshFilter'):GetSharedMesh():GetName(), tostring(cube:GetComponent(BoxCollider) ~= nil))
            print(tostring(cube:GetComponent('UnityEngine.MeshRenderer'):GetBounds()))
            local sphere = GameObject:CreatePrimitive(PrimitiveType.Sphere)
            sphere:GetTransform():SetPosition({x=0, y=3, z=0})
            print(sphere:GetComponent('UnityEngine.MeshFilter'):GetSharedMesh():GetName(), tostring(sphere:GetComponent('UnityEngine.BoxCollider')))
            print(tostring(sphere:GetComponent('UnityEngine.MeshRenderer'):GetBounds()))", maxFrames: 1);

        Assert.Equal(0, run.luaErrors);
        // Primitives are one unit across, so the bounds extents are 0.5 and the centre follows the
        // position that was set.
        Assert.Equal(new[]
        {
            "Cube\ttrue", "Center: (2.00, 0.00, 0.00), Extents: (0.50, 0.50, 0.50)",
            "Sphere\tnil", "Center: (0.00, 3.00, 0.00), Extents: (0.50, 0.50, 0.50)",
        }, run.logs.ToArray());
    }

    [Fact]
    public void AnInstantiatedHierarchyIsACopyAndADestroyedObjectIsGoneOnTheNextFrame()
    {
        // a gets a child named 'b'. The copy is named 'a(Clone)', and renaming the copy's child
        // does not rename a's child. Destroy is deferred, so Find still sees 'a' in the same
        // chunk.
        var run = GameRunner.Run(@"
            local a = GameObject:CreateEmptyGameObject()
            a:SetName('a')
            GameObject:CreateEmptyGameObject(a, false, 'b')
            local copy = GameObject:InstantiateGameObject(a)
            copy:FindChildGameObject('b'):SetName('c')
            print(copy:GetName() .. ' ' .. tostring(copy:ContainChild('c')) .. ' ' .. tostring(a:ContainChild('b')))
            Object:Destroy(a)
            print(tostring(GameObject:Find('a') ~= nil))
            function later() print(tostring(GameObject:Find('a')) .. ' ' .. tostring(GameObject:Find('a(Clone)/c') ~= nil)) end",
            maxFrames: 2, during: frame => { if (frame == 1) SLua.LuaState.main.doString("later()"); });

        Assert.Equal(0, run.luaErrors);
        // The first log line shows the copy's name, the copy containing 'c', and the original
        // still containing 'b'.
        Assert.Equal(new[] { "a(Clone) true true", "true", "nil true" }, run.logs.ToArray());
    }

    [Fact]
    public void LuaComputesWithVectorsRotationsRectsAndHtmlColors()
    {
        // The expected values follow from the standard types. 3-4-0 gives a distance of 5, and
        // right crossed with up gives forward. A 90 degree turn about y sends forward to right,
        // and its inverse reads back as 270 because Euler angles are reported in the 0 to 360
        // range. Rect.Contains excludes the max edge, so x 10 is outside, and SetX keeps the width
        // at 10. 0.5 times 255 rounds to 0x80. '#f80c' is a four-digit RGBA shorthand, where 8
        // becomes 0x88 (0.533) and c becomes 0xcc (0.8). 'olive' is 128, 128, 0. A five-digit code
        // fails to parse and leaves the colour all zeros.
        var run = GameRunner.Run(@"
            print(Vector3:Distance({x=0, y=0, z=0}, {x=3, y=4, z=0}) .. ' ' .. tostring(Vector3:Cross(Vector3:GetRight(), Vector3:GetUp())))
            local q = Quaternion:Euler({x=0, y=90, z=0})
            print(tostring(UnityEngine_Quaternion:MultiplyVector3(q, {x=0, y=0, z=1})) .. ' ' .. tostring(Quaternion:Inverse(q):GetEulerAngles()))
            local r = Rect:MinMaxRect(0, 0, 10, 20)
            print(tostring(r:Contains({x=10, y=5, z=0})) .. ' ' .. tostring(r:Overlaps(Rect:MinMaxRect(9, 19, 30, 30))))
            r:SetX(5)
            print(tostring(r))
            local function parse(html) local ok, color = ColorUtility:TryParseHtmlString(html, nil) return ' ' .. tostring(ok) .. ' ' .. tostring(color) end
            print(ColorUtility:ToHtmlStringRGBA({r=1, g=0.5, b=0, a=1}) .. parse('#f80c') .. parse('olive') .. parse('#12345'))", maxFrames: 1);

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[]
        {
            "5 (0.00, 0.00, 1.00)",
            "(1.00, 0.00, 0.00) (0.00, 270.00, 0.00)",
            "false true",
            "(x:5.00, y:0.00, width:10.00, height:20.00)",
            "FF8000FF true RGBA(1.000, 0.533, 0.000, 0.800) true RGBA(0.502, 0.502, 0.000, 1.000) false RGBA(0.000, 0.000, 0.000, 0.000)",
        }, run.logs.ToArray());
    }
}
