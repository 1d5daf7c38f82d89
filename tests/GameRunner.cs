// Starts the game as the host does (GameManager on a GameObject, frames run) with a Lua chunk as main.lua,
// and returns what was logged (Lua's print goes to Debug.Log).
using System;
using System.Collections.Generic;
using System.IO;
using SLua;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Holds what one run left behind: the messages sorted by log type, the run's data folder, the Lua
/// error count and the frames run.
/// </summary>
public class GameRun
{
    public readonly List<string> logs = new List<string>();
    public readonly List<string> warnings = new List<string>();
    public readonly List<string> errors = new List<string>();
    public string dataPath;
    public int luaErrors;
    public int frames;
}

public static class GameRunner
{
    // Runs main.lua (the chunk) until Application.Quit() or maxFrames; then quits as Unity does.
    // `during` is called once per frame with the frame's number, for tests that act on the running game.
    public static GameRun Run(string lua, int maxFrames = 600, Action<int> during = null)
    {
        var run = new GameRun();
        // Each run gets a fresh folder, so no run reads another's main.lua or saved files.
        run.dataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        string luaDir = Path.Combine(run.dataPath, "Lua");
        Directory.CreateDirectory(luaDir);
        File.WriteAllText(Path.Combine(luaDir, "main.lua"), lua);

        // Static state is reset before the game starts, so counts and flags from an earlier test
        // don't carry over.
        StandIn.Reset();
        StandIn.SetDataPath(run.dataPath);
        LuaState.errorCount = 0;
        GameManager.luaPath = luaDir;
        // Anything that is not Log or Warning, including errors, asserts and exceptions, lands in
        // errors.
        Application.LogCallback capture = (msg, stack, type) =>
        {
            if (type == LogType.Log) run.logs.Add(msg);
            else if (type == LogType.Warning) run.warnings.Add(msg);
            else run.errors.Add(msg);
        };
        Application.logMessageReceived += capture;
        try
        {
            new GameObject("GameManager").AddComponent<GameManager>();
            while (run.frames < maxFrames && !StandIn.quitRequested)
            {
                StandIn.RunFrame();
                run.frames++;
                // The frame count is raised first, so `during` sees 1 on the first frame.
                if (during != null) during(run.frames);
            }
            StandIn.Quit();
        }
        finally
        {
            // The handler is unhooked in finally so that a failed run doesn't go on capturing into
            // later tests.
            Application.logMessageReceived -= capture;
            GameManager.luaPath = null;
        }
        // The count is read after Quit, so errors raised while quitting count too.
        run.luaErrors = LuaState.errorCount;
        return run;
    }
}
