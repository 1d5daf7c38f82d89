/*
 * Binds the FingerGestureCore gesture component into SLua so Lua scripts can feed it pointer
 * positions and register per-direction callbacks. Each wrapper counts the Lua stack, where slot 1
 * holds the target object and later slots hold arguments. It converts the arguments with checkType
 * or LuaDelegation.checkDelegate and forwards them to the instance method. reg builds the
 * "FingerGestureCore" type table that makes these wrappers reachable from Lua, passing an empty
 * base name so the table has no parent type. A wrong argument count and a thrown exception both
 * end with 0 results, but only exceptions and a missing target are logged.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_FingerGestureCore_AutoEX : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int PointerDown(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                // checkSelf resolves slot 1 to the bound object; a null result is logged with the
                // wrapper's name so the failing call can be found.
                FingerGestureCore self = (FingerGestureCore)checkSelf(l);
                if (self == null) {
                    XLog.LogError("PointerDown:Can't find FingerGestureCore!!!");
                    return 0;
                }
                Vector3 a1;
                checkType(l, 2, out a1);
                self.PointerDown(a1);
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
    static public int PointerUp(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FingerGestureCore self = (FingerGestureCore)checkSelf(l);
                if (self == null) {
                    XLog.LogError("PointerUp:Can't find FingerGestureCore!!!");
                    return 0;
                }
                Vector3 a1;
                checkType(l, 2, out a1);
                var ret = self.PointerUp(a1);
                pushValue(l, ret);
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
    static public int SetMoveUpCallBack(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FingerGestureCore self = (FingerGestureCore)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetMoveUpCallBack:Can't find FingerGestureCore!!!");
                    return 0;
                }
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveUpCallBack(a1);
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
    static public int SetMoveDownCallBack(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FingerGestureCore self = (FingerGestureCore)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetMoveDownCallBack:Can't find FingerGestureCore!!!");
                    return 0;
                }
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveDownCallBack(a1);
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
    static public int SetMoveLeftCallBack(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FingerGestureCore self = (FingerGestureCore)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetMoveLeftCallBack:Can't find FingerGestureCore!!!");
                    return 0;
                }
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveLeftCallBack(a1);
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
    static public int SetMoveRightCallBack(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                FingerGestureCore self = (FingerGestureCore)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetMoveRightCallBack:Can't find FingerGestureCore!!!");
                    return 0;
                }
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveRightCallBack(a1);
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
        openTypeTable(l, "FingerGestureCore", string.Empty);
        addMember(l, PointerDown);
        addMember(l, PointerUp);
        addMember(l, SetMoveUpCallBack);
        addMember(l, SetMoveDownCallBack);
        addMember(l, SetMoveLeftCallBack);
        addMember(l, SetMoveRightCallBack);
        closeTable(l);
    }
}
