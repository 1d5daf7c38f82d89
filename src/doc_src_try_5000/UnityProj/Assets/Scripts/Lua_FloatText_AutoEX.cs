/*
 * Gives Lua scripts access to FloatText, registered as a MonoBehaviour, through SLua wrappers.
 * Each wrapper checks the argument count, resolves the instance from stack slot 1, converts the
 * remaining slots and forwards the call. reg registers the wrappers under "FloatText" with
 * "MonoBehaviour" as parent name. A mismatched count or a thrown exception gives 0 results, and a
 * null instance is logged together with the method name.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_FloatText_AutoEX : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMaxNum(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FloatText self = (FloatText)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetMaxNum:Can't find FloatText!!!");
                    return 0;
                }
                int a1;
                checkType(l, 2, out a1);
                self.SetMaxNum(a1);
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
    static public int InitFloatText(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 3) {
                FloatText self = (FloatText)checkSelf(l);
                if (self == null) {
                    XLog.LogError("InitFloatText:Can't find FloatText!!!");
                    return 0;
                }
                int a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                self.InitFloatText(a1, a2);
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
    static public int PlayFloatText(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FloatText self = (FloatText)checkSelf(l);
                if (self == null) {
                    XLog.LogError("PlayFloatText:Can't find FloatText!!!");
                    return 0;
                }
                string a1;
                checkType(l, 2, out a1);
                self.PlayFloatText(a1);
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
    static public int ClearQueue(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                FloatText self = (FloatText)checkSelf(l);
                if (self == null) {
                    XLog.LogError("ClearQueue:Can't find FloatText!!!");
                    return 0;
                }
                self.ClearQueue();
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
        openTypeTable(l, "FloatText", "MonoBehaviour");
        addMember(l, SetMaxNum);
        addMember(l, InitFloatText);
        addMember(l, PlayFloatText);
        addMember(l, ClearQueue);
        closeTable(l);
    }
}
