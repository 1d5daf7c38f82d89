/*
 * Exposes UnityEngine.Networking.UploadHandler to Lua through SLua. Each static callback reads
 * self from the Lua stack, checks the argument count, calls the matching member and pushes any
 * result back. The getters expect no arguments besides self, and SetContentType expects exactly
 * one. Any other count falls through to return 0 without logging. An exception is caught, its
 * message is logged and 0 is returned, so Lua gets nothing back instead of an error. reg must run
 * with a Lua state to publish the five callbacks. Preserve and MonoPInvokeCallback keep them
 * reachable under code stripping and AOT builds.
 */
using System;
using UnityEngine.Scripting;
[Preserve()]
public class Lua_UnityEngine_Networking_UploadHandler_Auto : SLua.LuaObject
{
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int Dispose(System.IntPtr l)
    {
        try {
            // lua_gettop counts every stack slot, and slot 1 holds self, so argc is the number of
            // real arguments. A call with only self gives 0.
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Networking.UploadHandler self = (UnityEngine.Networking.UploadHandler)SLua.LuaObject.checkSelf(l);
                // ReferenceEquals bypasses any overloaded == and rejects only a missing reference.
                // The call then logs and returns 0 results.
                if (object.ReferenceEquals(self, null))
                {
                    KEngine.XLog.LogError("Dispose:Can't find UnityEngine.Networking.UploadHandler!!!");
                    return 0;
                }
                   self.Dispose();
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetData(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Networking.UploadHandler self = (UnityEngine.Networking.UploadHandler)SLua.LuaObject.checkSelf(l);
                if (object.ReferenceEquals(self, null))
                {
                    KEngine.XLog.LogError("GetData:Can't find UnityEngine.Networking.UploadHandler!!!");
                    return 0;
                }
                byte[] ret = self.data;
                // The cast picks the pushValue overload that takes a System.Array, so the byte
                // array goes back as an array value.
                SLua.LuaObject.pushValue(l,(System.Array)ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetContentType(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Networking.UploadHandler self = (UnityEngine.Networking.UploadHandler)SLua.LuaObject.checkSelf(l);
                if (object.ReferenceEquals(self, null))
                {
                    KEngine.XLog.LogError("GetContentType:Can't find UnityEngine.Networking.UploadHandler!!!");
                    return 0;
                }
                System.String ret = self.contentType;
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int SetContentType(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.Networking.UploadHandler self = (UnityEngine.Networking.UploadHandler)SLua.LuaObject.checkSelf(l);
                if (object.ReferenceEquals(self, null))
                {
                    KEngine.XLog.LogError("SetContentType:Can't find UnityEngine.Networking.UploadHandler!!!");
                    return 0;
                }
                System.String  v;
                // The new content type comes from slot 2, right after self. checkType decides how
                // a non-string value there is handled.
                SLua.LuaObject.checkType(l,2,out v);
                self.contentType = v;
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetProgress(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Networking.UploadHandler self = (UnityEngine.Networking.UploadHandler)SLua.LuaObject.checkSelf(l);
                if (object.ReferenceEquals(self, null))
                {
                    KEngine.XLog.LogError("GetProgress:Can't find UnityEngine.Networking.UploadHandler!!!");
                    return 0;
                }
                // progress is a float, which goes back to Lua as a number.
                System.Single ret = self.progress;
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    static public void reg(System.IntPtr l)
    {
        // Opens the UploadHandler type table with an empty parent name. Each addMember below
        // registers into this open table, so all of them must sit between openTypeTable and
        // closeTable.
        SLua.LuaObject.openTypeTable(l,"UploadHandler",string.Empty);
        SLua.LuaObject.addMember(l,Dispose);
        SLua.LuaObject.addMember(l,GetData);
        SLua.LuaObject.addMember(l,GetContentType);
        SLua.LuaObject.addMember(l,SetContentType);
        SLua.LuaObject.addMember(l,GetProgress);
        SLua.LuaObject.closeTable(l);
    }
}
