/*
 * Lets Lua attach four directional move callbacks to a FingerGesture object. Each wrapper resolves
 * the object from slot 1 and converts the Lua function in slot 2 into a
 * FingerGestureCore.GestureCallBack. It then hands that delegate to the matching setter. reg
 * publishes the four setters under FingerGesture with Graphic as parent type. A wrong argument
 * count, a null object or an exception returns 0 without raising a Lua error.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[Preserve]
public class Lua_FingerGesture_AutoEX : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMoveUpCallBack(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FingerGesture self = (FingerGesture)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetMoveUpCallBack:Can't find FingerGesture!!!");
					return 0;
				}
				FingerGestureCore.GestureCallBack a1;
				// checkDelegate wraps the Lua function so the gesture code can call back into Lua.
				// All four setters use this same delegate type and differ only in which setter
				// receives it.
				LuaDelegation.checkDelegate(l,2,out a1);
				self.SetMoveUpCallBack(a1);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMoveDownCallBack(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FingerGesture self = (FingerGesture)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetMoveDownCallBack:Can't find FingerGesture!!!");
					return 0;
				}
				FingerGestureCore.GestureCallBack a1;
				LuaDelegation.checkDelegate(l,2,out a1);
				self.SetMoveDownCallBack(a1);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMoveLeftCallBack(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FingerGesture self = (FingerGesture)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetMoveLeftCallBack:Can't find FingerGesture!!!");
					return 0;
				}
				FingerGestureCore.GestureCallBack a1;
				LuaDelegation.checkDelegate(l,2,out a1);
				self.SetMoveLeftCallBack(a1);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMoveRightCallBack(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FingerGesture self = (FingerGesture)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetMoveRightCallBack:Can't find FingerGesture!!!");
					return 0;
				}
				FingerGestureCore.GestureCallBack a1;
				LuaDelegation.checkDelegate(l,2,out a1);
				self.SetMoveRightCallBack(a1);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// Graphic is named as the parent type here, whereas the FacilityMoveTo binding uses
		// MonoBehaviour. The four addMember calls must stay between this call and closeTable.
		openTypeTable(l,"FingerGesture","Graphic");
		addMember(l,SetMoveUpCallBack);
		addMember(l,SetMoveDownCallBack);
		addMember(l,SetMoveLeftCallBack);
		addMember(l,SetMoveRightCallBack);
		closeTable(l);
	}
}
