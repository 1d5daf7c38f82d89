/*
 * Binds four Drive instance methods to Lua so scripts can reset the drive, set or change its
 * speed, and start it with a callback. Unlike the static wrappers, argc counts the whole stack,
 * because slot 1 holds the Drive object that checkSelf reads; arguments follow from slot 2. A
 * missing Drive logs the method name and returns 0. A wrong argument count also returns 0, and so
 * does any thrown exception, which is logged by its message only. reg places the table under
 * MonoBehaviour as its parent type.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;

[Preserve]
public class Lua_Drive_AutoEX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int Reset(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1){
                Drive self=(Drive)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("Reset:Can't find Drive!!!");
                    return 0;
                }
                self.Reset();
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int SetSpeed(IntPtr l) {
		try {
            // The call needs exactly self plus one number. A Lua call drive:SetSpeed(2.5) leaves
            // two values, so argc is 2 and a1 becomes 2.5. Passing no speed or an extra value
            // returns 0 without any log.
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                Drive self=(Drive)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetSpeed:Can't find Drive!!!");
                    return 0;
                }
                System.Single a1;
                checkType(l, 2, out a1);
                self.SetSpeed(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int DoSpeed(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                Drive self=(Drive)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("DoSpeed:Can't find Drive!!!");
                    return 0;
                }
                System.Single a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                self.DoSpeed(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int StartDrive(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==4){
                Drive self=(Drive)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("StartDrive:Can't find Drive!!!");
                    return 0;
                }
                System.String a1;
                checkType(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                Drive.EndMoveCallBack a3;
                // LuaDelegation turns the fourth slot into a Drive.EndMoveCallBack, so a Lua
                // function can be passed where Drive expects that delegate.
                LuaDelegation.checkDelegate(l,4,out a3);
                self.StartDrive(a1,a2,a3);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// Naming MonoBehaviour as the parent links the Drive table to that base type's table for
		// members not listed here.
		openTypeTable(l,"Drive","MonoBehaviour");
		addMember(l,Reset);
		addMember(l,SetSpeed);
		addMember(l,DoSpeed);
		addMember(l,StartDrive);
		closeTable(l);
	}
}
