/*
 * Exposes NBScrollView to Lua: a static accessor for its GetInstance property plus four instance
 * methods, with reg building an NBScrollView type table under MonoBehaviour. Each callback checks
 * for an exact stack height, converts the arguments from index 2 upward and forwards them. A wrong
 * count returns 0 silently, while a null receiver or a thrown exception is logged through
 * KEngine.XLog and returns 0. Only GetGetInstance pushes a value back to Lua.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_NBScrollView_AutoEX : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetGetInstance(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Exactly one stack value is required but never read; the result comes from the static
            // NBScrollView.GetInstance property, not from a receiver.
            if (argc == 1)
            {
                NBScrollView o = NBScrollView.GetInstance;
                // pushValue places the instance on the stack, and return 1 hands that single value
                // back to Lua.
                pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int InitScrollView(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The receiver plus four values, passed on in this order: an Int32 at index 2, a
            // Vector3 at index 3 and two Singles at indices 4 and 5.
            if (argc == 5)
            {
                NBScrollView self = (NBScrollView)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("InitScrollView:Can't find NBScrollView!!!");return 0;}
                System.Int32 a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector3 a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                self.InitScrollView(a1,a2,a3,a4);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHorizontalTargetItemIndex(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                NBScrollView self = (NBScrollView)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("SetHorizontalTargetItemIndex:Can't find NBScrollView!!!");return 0;}
                NBItem a1;
                // Index 2 must convert to an NBItem before SetHorizontalTargetItemIndex is called.
                checkType(l, 2, out a1);
                self.SetHorizontalTargetItemIndex(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int UpdateCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                NBScrollView self = (NBScrollView)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("UpdateCallBack:Can't find NBScrollView!!!");return 0;}
                NBScrollView.updateCallBack a1;
                // The Lua value at index 2 becomes an NBScrollView.updateCallBack delegate;
                // EndCallBack below does the same with endCallBack.
                LuaDelegation.checkDelegate(l,2,out a1);
                self.UpdateCallBack(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int EndCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                NBScrollView self = (NBScrollView)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("EndCallBack:Can't find NBScrollView!!!");return 0;}
                NBScrollView.endCallBack a1;
                LuaDelegation.checkDelegate(l,2,out a1);
                self.EndCallBack(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    new static public void reg(IntPtr l)
    {
        LuaObject.openTypeTable(l, "NBScrollView", "MonoBehaviour");
        addMember(l,GetGetInstance);addMember(l,InitScrollView);addMember(l,SetHorizontalTargetItemIndex);addMember(l,UpdateCallBack);addMember(l,EndCallBack);
        closeTable(l);
    }
}
