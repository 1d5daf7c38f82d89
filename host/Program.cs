// Unity's part and no more: sets the data path, puts GameManager on a GameObject, runs frames until
// Application.Quit() (or the frame limit), then quits as Unity does. Exits 1 if Lua failed.
// Usage: dotnet run --project host -- <folder with main.lua> [frame limit]
using System;
using System.IO;
using System.Threading;
using SLua;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        StandIn.SetDataPath(Directory.GetCurrentDirectory());
        if (args.Length > 0) GameManager.luaPath = Path.GetFullPath(args[0]);
        long limit = args.Length > 1 ? long.Parse(args[1]) : long.MaxValue;

        var go = new GameObject("GameManager");
        go.AddComponent<GameManager>();
        for (long frame = 0; frame < limit && !StandIn.quitRequested; frame++)
        {
            StandIn.RunFrame();
            Thread.Sleep(16);
        }
        StandIn.Quit();
        return LuaState.errorCount > 0 ? 1 : 0;
    }
}
