/*
 * Wraps Unity's static Microphone API for Lua: starting and ending a recording, listing devices,
 * polling recording state and sample position, and querying a device's frequency range. No object
 * is read from the first stack slot; subtracting one from the stack size skips it, and arguments
 * are taken from slot 2 onward. The device name string links the calls: GetDevices lists names,
 * and Start, IsRecording, GetPosition, GetDeviceCaps and End each take one of them. Argument
 * counts that don't match and exceptions both give Lua zero results.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Microphone_Auto : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Start(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Start needs four arguments in order: device name, loop flag, then length in seconds
            // and frequency as integers. The resulting clip is pushed back as the single result.
            if (argc == 4)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                System.Boolean arg1;
                checkType(l, 3, out arg1);
                System.Int32 arg2;
                checkType(l, 4, out arg2);
                System.Int32 arg3;
                checkType(l, 5, out arg3);
                var ret = UnityEngine.Microphone.Start(arg0, arg1, arg2, arg3);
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
    static public int End(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                UnityEngine.Microphone.End(arg0);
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
    static public int GetDevices(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                // The whole device name array goes back as one return value.
                var ret = UnityEngine.Microphone.devices;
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
    static public int IsRecording(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = UnityEngine.Microphone.IsRecording(arg0);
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
    static public int GetPosition(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                // GetPosition reports the current sample position within the recording clip of the
                // named device.
                var ret = UnityEngine.Microphone.GetPosition(arg0);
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
    static public int GetDeviceCaps(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Three arguments are required, but only the device name in slot 2 is read and the
            // other two are never touched.
            if (argc == 3)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                Int32 minFreq;
                Int32 maxFreq;
                // The two out values become two Lua results, minimum frequency first, so a Lua
                // caller receives them as min, max.
                UnityEngine.Microphone.GetDeviceCaps(arg0, out minFreq, out maxFreq);
                pushValue(l, minFreq);
                pushValue(l, maxFreq);
                return 2;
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
        // An empty base name registers Microphone without a parent type.
        openTypeTable(l, "Microphone", string.Empty);
        addMember(l, Start);
        addMember(l, End);
        addMember(l, GetDevices);
        addMember(l, IsRecording);
        addMember(l, GetPosition);
        addMember(l, GetDeviceCaps);
        closeTable(l);
    }
}
