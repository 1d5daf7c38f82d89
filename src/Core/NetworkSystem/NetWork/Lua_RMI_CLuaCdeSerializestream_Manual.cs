using KEngine;
using RMI;
using SLua;
using System;
using UnityEngine;
using UnityEngine.Scripting;

[Preserve]
public class Lua_RMI_CLuaCdeSerializestream_Manual : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int sharedJSCdeSerializestream(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                CLuaCdeSerializestream o = CLuaCdeSerializestream.sharedJSCdeSerializestream(true);
                LuaObject.pushValue(l, o);
                return 1;
            }
            if (argc == 1)
            {
                bool flag;
                LuaObject.checkType(l, 2, out flag);
                CLuaCdeSerializestream stream2 = CLuaCdeSerializestream.sharedJSCdeSerializestream(flag);
                LuaObject.pushValue(l, stream2);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int writeSize(IntPtr l)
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
                int size = 0;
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
                int num2 = o.readSize();
                LuaObject.pushValue(l, num2);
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
                short num2 = 0;
                LuaObject.checkType(l, 2, out num2);
                o.writeByte(num2);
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
                short num2 = o.readByte();
                LuaObject.pushValue(l, num2);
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
                bool flag = o.readBool();
                LuaObject.pushValue(l, flag);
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
                short num2 = 0;
                LuaObject.checkType(l, 2, out num2);
                o.writeShort(num2);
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
                short num2 = o.readShort();
                LuaObject.pushValue(l, num2);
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
                int num2 = 0;
                LuaObject.checkType(l, 2, out num2);
                o.writeInt(num2);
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
                int num2 = o.readInt();
                LuaObject.pushValue(l, num2);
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
                double num2 = 0.0;
                LuaObject.checkType(l, 2, out num2);
                o.writeLong64(num2);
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
                double num2 = o.readLong64();
                LuaObject.pushValue(l, num2);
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
                float num2 = 0f;
                LuaObject.checkType(l, 2, out num2);
                o.writeFloat(num2);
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
                float num2 = o.readFloat();
                LuaObject.pushValue(l, num2);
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
                double num2 = 0.0;
                LuaObject.checkType(l, 2, out num2);
                o.writeDouble(num2);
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
                double num2 = o.readDouble();
                LuaObject.pushValue(l, num2);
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
                int num2 = 0;
                LuaObject.checkType(l, 2, out num2);
                o.writeDate(num2);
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
                int num2 = o.readDate();
                LuaObject.pushValue(l, num2);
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
                string s = null;
                LuaObject.checkType(l, 2, out s);
                CLuaCdeSerializestream stream2 = o.readBin(s);
                LuaObject.pushValue(l, stream2);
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
}
