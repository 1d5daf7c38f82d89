/*
 * Binds Polygon.IsRaycastLocationValid for Lua and registers it in a Polygon table whose parent is
 * Image. The callback reads a Vector2 and a Camera after the receiver, calls the method and pushes
 * its result back as the single return value. A wrong count, a null receiver or an exception
 * returns 0.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_Polygon_AutoEX : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int IsRaycastLocationValid(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 3)
            {
                Polygon self = (Polygon)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("IsRaycastLocationValid:Can't find Polygon!!!");return 0;}
                UnityEngine.Vector2 a1;
                checkType(l, 2, out a1);
                UnityEngine.Camera a2;
                checkType(l, 3, out a2);
                var ret = self.IsRaycastLocationValid(a1,a2);
                // pushValue converts the result for Lua, and return 1 tells Lua that one value was
                // pushed.
                pushValue(l, ret);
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
        LuaObject.openTypeTable(l, "Polygon", "Image");
        addMember(l,IsRaycastLocationValid);
        closeTable(l);
    }
}
