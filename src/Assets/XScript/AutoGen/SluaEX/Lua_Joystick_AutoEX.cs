/*
 * Lets Lua scripts attach callbacks to a Joystick component. Each wrapper takes the component from
 * slot 1 and one Lua value from index 2, converts that value into the matching Joystick delegate
 * type, and passes it to the component's setter. reg publishes the three setters in a Lua type
 * table named Joystick, whose parent type is MonoBehaviour.
 */
using System;



[UnityEngine.Scripting.PreserveAttribute]
public class Lua_Joystick_AutoEX : SLua.LuaObject {
	public Lua_Joystick_AutoEX() {}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetDirectionCallback(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Exactly one argument is required after the object; any other count returns 0 without
			// a log entry.
			if(num == 1) {
				// If slot 1 is not a Joystick, the cast throws and the catch below logs the
				// message.
				Joystick self = (Joystick)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetDirectionCallback:Can't find Joystick!!!");
				   return 0;
				}
				Joystick.DirectionCallBack arg0 = null;
				// checkDelegate wraps the Lua value as a Joystick.DirectionCallBack, so invoking
				// that delegate calls into the Lua function.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetDirectionCallback(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetBeginCallback(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				Joystick self = (Joystick)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetBeginCallback:Can't find Joystick!!!");
				   return 0;
				}
				Joystick.BeginCallback arg0 = null;
				// The same conversion, producing a Joystick.BeginCallback from index 2.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetBeginCallback(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetEndCallback(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				Joystick self = (Joystick)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetEndCallback:Can't find Joystick!!!");
				   return 0;
				}
				Joystick.EndCallback arg0 = null;
				// The same conversion, producing a Joystick.EndCallback from index 2.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetEndCallback(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// Registers the setters under the Lua type Joystick; the addMember calls must stay before
		// closeTable.
		SLua.LuaObject.openTypeTable(l,"Joystick","MonoBehaviour");
		SLua.LuaObject.addMember(l,SetDirectionCallback);
		SLua.LuaObject.addMember(l,SetBeginCallback);
		SLua.LuaObject.addMember(l,SetEndCallback);
		SLua.LuaObject.closeTable(l);
	}
}
