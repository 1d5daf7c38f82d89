/*
 * Runs a Lua script for one frame and checks how AddComponent and GetComponent name types.
 */
using Xunit;

public class LuaRuntimeTests
{
    [Fact]
    public void ATypeTableOrATypeNameStandsForTheTypeAndTheSameObjectGivesTheSameUserdata()
    {
        // An unknown type name makes AddComponent return no values, so select('#') prints 0, and
        // an error is logged.
        var run = GameRunner.Run(@"
            local go = GameObject:Find('GameManager')
            local a = go:AddComponent(BoxCollider)
            local b = go:AddComponent('UnityEngine.Rigidbody')
            print(tostring(a == go:GetComponent('BoxCollider')), tostring(b == go:GetComponent('Rigidbody')))
            print(select('#', go:AddComponent('NoSuchType')))", maxFrames: 1);

        Assert.Equal(new[] { "true\ttrue", "0" }, run.logs.ToArray());
        Assert.Contains("no type named NoSuchType", run.errors);
    }
}
