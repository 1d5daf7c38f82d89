/*
 * Exposes a serialization stream object to Lua scripts through SLua. reg builds a type table named
 * CLuaCdeSerializestream and attaches each static callback below as a member. Every callback
 * follows one pattern: it counts the Lua arguments after the first stack slot, takes the stream
 * object from that first slot with checkSelf (the shared-instance accessor does not), converts the
 * remaining slots to C# values, forwards them to the matching stream method and pushes any result
 * back. A wrong argument count, a null stream or any exception ends the call with zero results, so
 * Lua sees nothing returned rather than a raised error.
 */
using KEngine;
using RMI;
using SLua;
using System;
using UnityEngine;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class and its members in player
/// builds.
/// </summary>
[Preserve]
public class Lua_RMI_CLuaCdeSerializestream_Manual : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback marks each of these methods as a LuaCSFunction callback, which AOT
    /// builds such as IL2CPP need before a managed static method can be handed to the native Lua
    /// runtime. This accessor returns the stream given by
    /// CLuaCdeSerializestream.sharedJSCdeSerializestream and never reads stack index 1, so no
    /// stream object has to exist before it is called.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int sharedJSCdeSerializestream(IntPtr l)
    {
        try
        {
            // lua_gettop gives the whole stack size and one is subtracted for the first slot, so a
            // call with one argument after it gives argc 1.
            int argc = LuaDLL.lua_gettop(l) - 1;
            // No extra argument: the flag passed to the shared accessor defaults to true.
            if (argc == 0)
            {
                CLuaCdeSerializestream o = CLuaCdeSerializestream.sharedJSCdeSerializestream(true);
                LuaObject.pushValue(l, o);
                return 1;
            }
            if (argc == 1)
            {
                // One extra argument: the Lua value at index 2 is converted to bool and used as
                // the flag, so passing false gives a call with false.
                bool clear;
                LuaObject.checkType(l, 2, out clear);
                CLuaCdeSerializestream stream = CLuaCdeSerializestream.sharedJSCdeSerializestream(clear);
                LuaObject.pushValue(l, stream);
                return 1;
            }
            // Any other count, such as two extra arguments, returns zero results and Lua gets
            // nothing back.
            return 0;
        }
        catch (Exception exception)
        {
            // Only the message is logged; the stack trace is dropped, and the call falls through
            // to return zero results instead of raising a Lua error.
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// All addMember calls must sit between openTypeTable and closeTable, which bracket the type
    /// table being filled. A callback defined in this class but left out of this list compiles yet
    /// cannot be called from Lua.
    /// </summary>
    [Preserve]
    public static void reg(IntPtr l)
    {
        LuaObject.openTypeTable(l, "CLuaCdeSerializestream", string.Empty);
        LuaObject.addMember(l, sharedJSCdeSerializestream);
        LuaObject.addMember(l, writeSize);
        LuaObject.addMember(l, readSize);
        LuaObject.addMember(l, writeByte);
        LuaObject.addMember(l, readByte);
        LuaObject.addMember(l, writeBool);
        LuaObject.addMember(l, readBool);
        LuaObject.addMember(l, writeShort);
        LuaObject.addMember(l, readShort);
        LuaObject.addMember(l, writeInt);
        LuaObject.addMember(l, readInt);
        LuaObject.addMember(l, writeLong64);
        LuaObject.addMember(l, readLong64);
        LuaObject.addMember(l, writeFloat);
        LuaObject.addMember(l, readFloat);
        LuaObject.addMember(l, writeDouble);
        LuaObject.addMember(l, readDouble);
        LuaObject.addMember(l, writeString);
        LuaObject.addMember(l, readString);
        LuaObject.addMember(l, writeDate);
        LuaObject.addMember(l, readDate);
        LuaObject.addMember(l, writeException);
        LuaObject.addMember(l, readException);
        LuaObject.addMember(l, setUseBitMark);
        LuaObject.addMember(l, readBin);
        LuaObject.closeTable(l);
    }

    /// <summary>
    /// Takes one int after the stream and passes it to writeSize. It returns 1 without pushing
    /// anything, so under the Lua C API the caller receives the topmost stack slot, which here is
    /// the value it passed in; the other write callbacks do the same.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeSize(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                // checkSelf resolves the stream from stack index 1, the receiver in a colon-style
                // call from Lua.
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                // A null stream is logged through Unity's Debug rather than XLog, and the call
                // returns no results.
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                int size = 0;
                // The Lua value at index 2 is converted by checkType into the int declared just
                // above before it reaches the stream.
                LuaObject.checkType(l, 2, out size);
                o.writeSize(size);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Takes no arguments after the stream; the int returned by readSize is pushed as a Lua number,
    /// one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readSize(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                int value = o.readSize();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The byte value crosses as a short: index 2 is converted to short and handed to writeByte
    /// with no range check here, so a Lua 300 reaches writeByte as 300.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeByte(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                short value = 0;
                LuaObject.checkType(l, 2, out value);
                o.writeByte(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// readByte returns a short, which is pushed as an ordinary Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readByte(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                short value = o.readByte();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Index 2 is converted to bool by checkType and forwarded to writeBool; like writeSize, it
    /// returns 1 with nothing pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeBool(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                bool val = false;
                LuaObject.checkType(l, 2, out val);
                o.writeBool(val);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Takes no arguments after the stream and pushes readBool's result as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readBool(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                bool value = o.readBool();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Index 2 is converted to a short and forwarded to writeShort with no range check in this
    /// method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeShort(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                short value = 0;
                LuaObject.checkType(l, 2, out value);
                o.writeShort(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The short from readShort is pushed as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readShort(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                short value = o.readShort();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Index 2 is converted to an int and forwarded to writeInt; a wrong argument count returns
    /// nothing and writes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeInt(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                int value = 0;
                LuaObject.checkType(l, 2, out value);
                o.writeInt(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The int from readInt is pushed as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readInt(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                int value = o.readInt();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The 64-bit value crosses from Lua as a double, since index 2 is read into a double and
    /// writeLong64 takes it as such. Doubles hold every integer exactly only up to 2^53, so
    /// 9007199254740993 arrives here as 9007199254740992.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeLong64(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                // Declared as double, not long, so checkType reads the Lua number without an
                // integer conversion.
                double value = 0.0;
                LuaObject.checkType(l, 2, out value);
                o.writeLong64(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// readLong64 also yields a double, pushed as a Lua number, with the same 2^53 limit on exact
    /// integers.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int readLong64(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                double value = o.readLong64();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Index 2 is narrowed to float before writeFloat, so a Lua 0.1 is reduced to single precision
    /// before it reaches the stream.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int writeFloat(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                float value = 0f;
                LuaObject.checkType(l, 2, out value);
                o.writeFloat(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The float from readFloat is widened to a Lua number when pushed, so a float 0.1f reaches Lua
    /// as about 0.10000000149.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readFloat(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                float value = o.readFloat();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Index 2 is read as a double, the same width as a Lua number, so the value passes to
    /// writeDouble with no narrowing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeDouble(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                double value = 0.0;
                LuaObject.checkType(l, 2, out value);
                o.writeDouble(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The double from readDouble is pushed unchanged as a Lua number.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int readDouble(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                double value = o.readDouble();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// str starts null and is filled from index 2 by checkType; whatever it yields goes to
    /// writeString with no null or length check in this method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeString(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                string str = null;
                LuaObject.checkType(l, 2, out str);
                o.writeString(str);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Takes no arguments after the stream and pushes the string from readString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readString(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                string str = o.readString();
                LuaObject.pushValue(l, str);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The date crosses as a plain int from index 2; its unit and meaning are left to writeDate and
    /// readDate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeDate(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                int value = 0;
                LuaObject.checkType(l, 2, out value);
                o.writeDate(value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The int from readDate is pushed as a Lua number, one result.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int readDate(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                int value = o.readDate();
                LuaObject.pushValue(l, value);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Takes two values after the stream, a name string at index 2 and an int code at index 3, and
    /// writes them together. A call with only the name gives argc 1 and does nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeException(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                string name = null;
                LuaObject.checkType(l, 2, out name);
                int code = 0;
                LuaObject.checkType(l, 3, out code);
                o.writeException(name, code);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// The call proceeds only with exactly two values after the stream, although neither value is
    /// read; with any other count it returns nothing. The name and code come only from
    /// readException's out parameters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readException(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                // Both results are pushed name first, then code, and the return of 2 matches those
                // two pushes, so Lua receives them as two return values in that order.
                o.readException(out string name, out int code);
                LuaObject.pushValue(l, name);
                LuaObject.pushValue(l, code);
                return 2;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Forwards one bool from index 2 to setUseBitMark; like the write callbacks, it returns 1
    /// without pushing anything.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int setUseBitMark(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                bool useBitMark = false;
                LuaObject.checkType(l, 2, out useBitMark);
                o.setUseBitMark(useBitMark);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }

    /// <summary>
    /// Takes one string after the stream, passes it to readBin and pushes the
    /// CLuaCdeSerializestream that readBin returns as a single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int readBin(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                CLuaCdeSerializestream o = (CLuaCdeSerializestream) LuaObject.checkSelf(l);
                if (o == null)
                {
                    Debug.LogError("Can't find RMI.CLuaCdeSerializestream!!!");
                    return 0;
                }
                // s starts null and is filled from index 2 by checkType before it reaches readBin.
                string s = null;
                LuaObject.checkType(l, 2, out s);
                CLuaCdeSerializestream stream = o.readBin(s);
                LuaObject.pushValue(l, stream);
                return 1;
            }
            return 0;
        }
        catch (Exception exception)
        {
            // As in every callback here, a failure is logged by message only and Lua receives zero
            // results.
            KEngine.XLog.LogError(exception.Message);
        }
        return 0;
    }
}
