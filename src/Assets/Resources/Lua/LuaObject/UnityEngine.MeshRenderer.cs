/*
 * Lets Lua read and replace a MeshRenderer's additionalVertexStreams mesh through a getter and
 * setter pair. The reg method registers both under a type table whose base is Renderer. Both
 * functions take the renderer from the first stack slot. They give zero results when the argument
 * count is off, the renderer is missing or an exception is thrown.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MeshRenderer_Auto : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetAdditionalVertexStreams(IntPtr l)
    {
        try
        {
            // argc does not count the self slot, so the getter expects a bare call and the setter
            // exactly one value.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.MeshRenderer self = (UnityEngine.MeshRenderer)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetAdditionalVertexStreams:Can't find UnityEngine.MeshRenderer!!!");
                    return 0;
                }
                UnityEngine.Mesh ret = self.additionalVertexStreams;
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
    static public int SetAdditionalVertexStreams(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.MeshRenderer self = (UnityEngine.MeshRenderer)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetAdditionalVertexStreams:Can't find UnityEngine.MeshRenderer!!!");
                    return 0;
                }
                UnityEngine.Mesh arg0;
                // The replacement mesh is read from slot 2, while the renderer sits in slot 1.
                checkType(l, 2, out arg0);
                self.additionalVertexStreams = arg0;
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
        // Members must be added between opening and closing the table.
        openTypeTable(l, "MeshRenderer", "Renderer");
        addMember(l, GetAdditionalVertexStreams);
        addMember(l, SetAdditionalVertexStreams);
        closeTable(l);
    }
}
