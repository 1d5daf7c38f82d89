using System.IO;
using SLua;
using UnityEngine;

// The class Unity starts: creates the Lua state with every binding and runs main.lua from the Lua folder.
public class GameManager : MonoBehaviour
{
    // The folder of main.lua; Application.streamingAssetsPath + "/Lua" unless the host names one.
    public static string luaPath;

    static GameManager instance;
    LuaSvr svr;
    bool ended;
    bool restart;

    public static GameManager GetInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
        initLua();
    }

    void initLua()
    {
        LuaStack.endGameForLua = 0;
        LuaStack.applicationPause = 0;
        LuaStack.applicationFocus = 0;
        svr = new LuaSvr();
        svr.init();
        Lua_GlobalFunction_Manual.Register(svr.luaState.L);
        ended = false;
    }

    void Start()
    {
        StartGame();
    }

    void Update()
    {
        if (!restart) return;
        restart = false;
        closeLua();
        initLua();
        StartGame();
    }

    public void StartGame()
    {
        string folder = luaPath ?? Application.streamingAssetsPath + "/Lua";
        svr.start(Path.Combine(folder, "main.lua"));
    }

    // Calls the function given to RegisterEndGame, then quits.
    public void EndGame()
    {
        endLua();
        Application.Quit();
    }

    // Ends the game and starts it again with a new Lua state on the next frame (the state can't close while Lua runs).
    public void RestartGame()
    {
        endLua();
        restart = true;
    }

    // The engine's version as the number ResourceUpdater compares packages with: the major of Application.unityVersion.
    public int GetEngineVersion()
    {
        int major;
        int.TryParse(Application.unityVersion.Split('.')[0], out major);
        return major;
    }

    void endLua()
    {
        if (ended || svr == null) return;
        ended = true;
        svr.luaState.call(LuaStack.endGameForLua);
    }

    void closeLua()
    {
        if (svr == null) return;
        svr.luaState.Dispose();
        svr = null;
    }

    void OnApplicationPause(bool pause)
    {
        if (svr != null) svr.luaState.call(LuaStack.applicationPause, pause);
    }

    void OnApplicationFocus(bool focus)
    {
        if (svr != null) svr.luaState.call(LuaStack.applicationFocus, focus);
    }

    void OnApplicationQuit()
    {
        endLua();
    }

    void OnDestroy()
    {
        closeLua();
        if (instance == this) instance = null;
    }
}
