/*
 * Binds PickUpFollowEffect.SetParams for Lua and registers it in a PickUpFollowEffect table under
 * MonoBehaviour. The callback takes the receiver plus five values, converts them and calls
 * SetParams. Any other count, a null receiver or an exception ends in return 0, and only the last
 * two are logged.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_PickUpFollowEffect_AutoEX : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetParams(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Argument order: a GameObject at index 2, a System.Action delegate at 3, then three
            // Singles at 4 to 6; for example effect:SetParams(go, fn, 1, 2, 3) gives argc 6.
            if (argc == 6)
            {
                PickUpFollowEffect self = (PickUpFollowEffect)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("SetParams:Can't find PickUpFollowEffect!!!");return 0;}
                UnityEngine.GameObject a1;
                checkType(l, 2, out a1);
                System.Action a2;
                LuaDelegation.checkDelegate(l,3,out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Single a5;
                checkType(l, 6, out a5);
                self.SetParams(a1,a2,a3,a4,a5);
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
        LuaObject.openTypeTable(l, "PickUpFollowEffect", "MonoBehaviour");
        addMember(l,SetParams);
        closeTable(l);
    }
}
