/*
 * Exposes the static methods of WeltevelIosSDK to Lua: init status and setup, login, channel
 * lookup, payment, user center, forum, customer service and user-info reporting. No wrapper
 * resolves an instance. Slot 1 is counted in argc but never read, so real arguments start at slot
 * 2 and argc equals the argument count plus one. IsInitSuccess and GetChannel are the two wrappers
 * that push a result. reg registers them under "WeltevelIosSDK" with "MonoBehaviour" as parent
 * name even though every forwarded call is static.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_WeltevelIosSDK_AutoEX : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int IsInitSuccess(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                var ret = WeltevelIosSDK.IsInitSuccess();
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
    static public int Init(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                WeltevelIosSDK.Init();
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
    static public int Login(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                WeltevelIosSDK.Login();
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
    static public int GetChannel(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                var ret = WeltevelIosSDK.GetChannel();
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
    static public int Pay(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 4) {
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                string a3;
                checkType(l, 4, out a3);
                WeltevelIosSDK.Pay(a1, a2, a3);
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
    static public int EnterUserCenter(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 3) {
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                WeltevelIosSDK.EnterUserCenter(a1, a2);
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
    static public int ShowBBS(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 3) {
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                WeltevelIosSDK.ShowBBS(a1, a2);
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
    static public int ShowCustomerService(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 4) {
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                string a3;
                checkType(l, 4, out a3);
                WeltevelIosSDK.ShowCustomerService(a1, a2, a3);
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
    static public int SendUserInfo(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 10) {
                string a1;
                checkType(l, 2, out a1);
                string a2;
                checkType(l, 3, out a2);
                string a3;
                checkType(l, 4, out a3);
                int a4;
                checkType(l, 5, out a4);
                string a5;
                checkType(l, 6, out a5);
                string a6;
                checkType(l, 7, out a6);
                string a7;
                checkType(l, 8, out a7);
                string a8;
                checkType(l, 9, out a8);
                string a9;
                checkType(l, 10, out a9);
                WeltevelIosSDK.SendUserInfo(a1, a2, a3, a4, a5, a6, a7, a8, a9);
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
        openTypeTable(l, "WeltevelIosSDK", "MonoBehaviour");
        addMember(l, IsInitSuccess);
        addMember(l, Init);
        addMember(l, Login);
        addMember(l, GetChannel);
        addMember(l, Pay);
        addMember(l, EnterUserCenter);
        addMember(l, ShowBBS);
        addMember(l, ShowCustomerService);
        addMember(l, SendUserInfo);
        closeTable(l);
    }
}
