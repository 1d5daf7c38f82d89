/*
 * Wraps GameManager for SLua: a static accessor for the shared instance, plus instance methods
 * that start, end and restart the game and read the engine version. The instance wrappers need a
 * GameManager in stack slot 1, which Lua can obtain from GetInstance, and they log an error and
 * return 0 when that slot resolves to null. reg publishes all five under "GameManager" with
 * "MonoBehaviour" as parent name.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_GameManager_AutoEX : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetInstance(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                var ret = GameManager.GetInstance();
                pushValue(l, (UnityEngine.Object)ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StartGame(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                GameManager self = (GameManager)checkSelf(l);
                if (self == null) {
                    XLog.LogError("StartGame:Can't find GameManager!!!");
                    return 0;
                }
                self.StartGame();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int EndGame(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                GameManager self = (GameManager)checkSelf(l);
                if (self == null) {
                    XLog.LogError("EndGame:Can't find GameManager!!!");
                    return 0;
                }
                self.EndGame();
                return 1;
            }
        } catch (Exception e) {
            // Like every wrapper here, the error path keeps only the exception message, and the
            // stack trace is discarded.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int RestartGame(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                GameManager self = (GameManager)checkSelf(l);
                if (self == null) {
                    XLog.LogError("RestartGame:Can't find GameManager!!!");
                    return 0;
                }
                self.RestartGame();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetEngineVersion(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                GameManager self = (GameManager)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetEngineVersion:Can't find GameManager!!!");
                    return 0;
                }
                var ret = self.GetEngineVersion();
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        openTypeTable(l, "GameManager", "MonoBehaviour");
        addMember(l, GetInstance);
        addMember(l, StartGame);
        addMember(l, EndGame);
        addMember(l, RestartGame);
        addMember(l, GetEngineVersion);
        closeTable(l);
    }
}
