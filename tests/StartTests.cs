/*
 * Runs small main.lua chunks and checks the global functions that start-up gives Lua: logging at
 * each level and to a file, the clock, the screen size, and the end-game, pause and focus hooks.
 * Each test reads the logs, warnings, errors and counts the runner collects. The expected arrays
 * therefore also fix the order in which Lua and the engine callbacks ran.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainLuaCallsTheGlobalFunctionsAndTheEndGameFunctionRunsWhenTheGameEnds()
    {
        long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        var run = GameRunner.Run(@"
            LogLua('hello from Lua')
            LogWarningLua('careful')
            LogErrorLua('bad thing')
            LogToFile('into the file')
            LogLua('now ' .. MillisecondNow())
            LogLua('screen ' .. tostring(GetScreenSize()))
            RegisterEndGame(function() LogLua('the end') end)
            GameManager:GetInstance():EndGame()
            LogLua('after EndGame')");

        Assert.Equal(0, run.luaErrors);
        Assert.Contains("hello from Lua", run.logs);
        Assert.Contains("careful", run.warnings);
        Assert.Contains("bad thing", run.errors);
        // LogToFile writes to log.txt under persistentDataPath and ends the line with the platform
        // newline.
        Assert.Equal("into the file" + Environment.NewLine, File.ReadAllText(Path.Combine(Application.persistentDataPath, "log.txt")));
        long now = long.Parse(run.logs.Single(s => s.StartsWith("now ")).Substring(4));
        // MillisecondNow is Unix time in milliseconds, so it must fall between the two readings
        // taken around the run.
        Assert.InRange(now, before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        Assert.Contains("screen (1920.00, 1080.00)", run.logs);
        // EndGame runs the end-game function at once and quits before a second frame
        Assert.Equal(new[] { "the end", "after EndGame" }, run.logs.Skip(run.logs.IndexOf("the end")).ToArray());
        Assert.Equal(1, run.frames);
    }

    [Fact]
    public void RegisterEndGameWithANonFunctionReturnsNothingAndKeepsTheFunctionBefore()
    {
        var run = GameRunner.Run(@"
            RegisterEndGame(function() print('first end') end)
            print('returned ' .. select('#', RegisterEndGame(42)))
            print('returned ' .. select('#', RegisterEndGame(function() print('second end') end)))
            RegisterEndGame('not a function')", maxFrames: 2);

        // Neither 42 nor a string replaces the stored function. Only 'second end' runs when the
        // run ends; 'first end' was replaced and never prints.
        Assert.Equal(new[] { "returned 0", "returned 1", "second end" }, run.logs.ToArray());
    }

    [Fact]
    public void PauseFocusAndRestartReachLuaAsUnitySendsThem()
    {
        var run = GameRunner.Run(@"
            print('start')
            RegisterApplicationPause(function(p) print('pause ' .. tostring(p)) end)
            RegisterApplicationFocus(function(f) print('focus ' .. tostring(f)) end)
            RegisterEndGame(function() print('end') end)", maxFrames: 4, during: frame =>
            {
                if (frame == 1) { StandIn.SendPause(true); StandIn.SendFocus(false); }
                if (frame == 2) GameManager.GetInstance().RestartGame();
            });

        // The restart at frame 2 runs the end-game function and then main.lua again. So 'start'
        // appears twice, and 'end' comes once more when the run finishes.
        Assert.Equal(new[] { "start", "pause true", "focus false", "end", "start", "end" }, run.logs.ToArray());
    }

    [Fact]
    public void ALuaErrorInMainLuaIsLoggedWithItsPlaceAndCounted()
    {
        // The chunk's third line reads a field of nil, so the error names main.lua:3 and nothing
        // after 'before' prints.
        var run = GameRunner.Run("print('before')\nlocal t = nil\nprint(t.x)", maxFrames: 1);

        Assert.Equal(1, run.luaErrors);
        Assert.Contains(run.errors, e => e.Contains("main.lua:3") && e.Contains("stack traceback"));
        Assert.Equal(new[] { "before" }, run.logs.ToArray());
    }
}
