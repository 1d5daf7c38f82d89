/*
 * Drives a ParticleSystem from Lua: RunCheck runs the script for one frame, builds the scene in
 * that frame and then calls the script's check function, whose prints the tests compare.
 */
using SLua;
using UnityEngine;
using Xunit;

public class ParticleTests
{
    // Runs main.lua (which defines check), then after the first frame makes the scene and calls check().
    static GameRun RunCheck(string lua, System.Action makeScene)
    {
        // The scene is built in the frame callback, so it already exists when check looks it up by
        // name.
        return GameRunner.Run(lua, 1, frame => { makeScene(); LuaState.main.doString("check()"); });
    }

    [Fact]
    public void LuaEmitsParticlesUpToMaxParticlesReadsTheCountStopsAndClears()
    {
        // A new system reports playing; with MaxParticles 8, the second Emit(5) stops at 8; Stop
        // halts emission but keeps the 8 particles alive until Clear empties the system.
        var run = RunCheck(@"
            function check()
                local ps = GameObject:Find('fx'):GetComponent('ParticleSystem')
                print('playing ' .. tostring(ps:GetIsPlaying()))
                ps:Emit(5)
                print('count ' .. ps:GetParticleCount())
                ps:SetMaxParticles(8)
                ps:Emit(5)
                print('capped ' .. ps:GetParticleCount())
                ps:Stop()
                print('stopped ' .. tostring(ps:GetIsStopped()) .. ' ' .. tostring(ps:IsAlive()) .. ' ' .. ps:GetParticleCount())
                ps:Clear()
                print('cleared ' .. ps:GetParticleCount() .. ' ' .. tostring(ps:IsAlive()))
            end", () => new GameObject("fx").AddComponent<ParticleSystem>());

        Assert.Equal(0, run.luaErrors);
        Assert.Equal(new[] { "playing true", "count 5", "capped 8", "stopped true true 8", "cleared 0 false" }, run.logs.ToArray());
    }

    [Fact]
    public void StopEmittingAndClearClearsTheChildSystemsToo()
    {
        // Stop(false) leaves the child 'fx/spark' playing with its 2 particles; Stop(true,
        // StopEmittingAndClear) reaches the child too, clearing both systems and stopping the
        // child.
        var run = RunCheck(@"
            function check()
                local ps = GameObject:Find('fx'):GetComponent('ParticleSystem')
                local child = GameObject:Find('fx/spark'):GetComponent('ParticleSystem')
                ps:Emit(3)
                child:Emit(2)
                ps:Stop(false)
                print(ps:GetParticleCount() .. ' ' .. child:GetParticleCount() .. ' ' .. tostring(child:GetIsPlaying()))
                ps:Stop(true, ParticleSystemStopBehavior.StopEmittingAndClear)
                print(ps:GetParticleCount() .. ' ' .. child:GetParticleCount() .. ' ' .. tostring(child:GetIsStopped()))
            end", () =>
            {
                var fx = new GameObject("fx");
                fx.AddComponent<ParticleSystem>();
                var spark = new GameObject("spark");
                spark.transform.SetParent(fx.transform);
                spark.AddComponent<ParticleSystem>();
            });

        Assert.Equal(new[] { "3 2 true", "0 0 true" }, run.logs.ToArray());
    }
}
