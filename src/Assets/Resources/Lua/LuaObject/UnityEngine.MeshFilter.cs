/*
 * Exposes a Unity MeshFilter's shared mesh and its own mesh to Lua as four getter and setter
 * functions. The reg method registers them in a Lua type table whose base is Component. Each
 * function takes the target component from the first Lua stack slot through checkSelf and reads
 * its arguments from slot 2 onward, so argc does not count that first slot. A wrong argument
 * count, a missing component or a thrown exception each give Lua zero results, and the last two
 * also write a log line.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MeshFilter_Auto : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetSharedMesh(IntPtr l)
    {
        try
        {
            // lua_gettop also counts the self slot, so a call like filter:GetSharedMesh() leaves
            // one value on the stack and gives argc 0.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.MeshFilter self = (UnityEngine.MeshFilter)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetSharedMesh:Can't find UnityEngine.MeshFilter!!!");
                    return 0;
                }
                UnityEngine.Mesh ret = self.sharedMesh;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        // Reached only when argc does not match: Lua gets no results and no Lua error is raised.
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSharedMesh(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.MeshFilter self = (UnityEngine.MeshFilter)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetSharedMesh:Can't find UnityEngine.MeshFilter!!!");
                    return 0;
                }
                UnityEngine.Mesh arg0;
                // The new mesh comes from slot 2, the first value after the filter itself.
                checkType(l, 2, out arg0);
                self.sharedMesh = arg0;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMesh(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.MeshFilter self = (UnityEngine.MeshFilter)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetMesh:Can't find UnityEngine.MeshFilter!!!");
                    return 0;
                }
                // Unlike sharedMesh, Unity's mesh getter hands back a mesh owned by this filter,
                // so Lua edits to it do not reach other objects that use the same asset.
                UnityEngine.Mesh ret = self.mesh;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMesh(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.MeshFilter self = (UnityEngine.MeshFilter)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetMesh:Can't find UnityEngine.MeshFilter!!!");
                    return 0;
                }
                UnityEngine.Mesh arg0;
                checkType(l, 2, out arg0);
                self.mesh = arg0;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // The type table must be opened before members are added and closed after them, and
        // Component is the base type name it is tied to.
        openTypeTable(l, "MeshFilter", "Component");
        addMember(l, GetSharedMesh);
        addMember(l, SetSharedMesh);
        addMember(l, GetMesh);
        addMember(l, SetMesh);
        closeTable(l);
    }
}
