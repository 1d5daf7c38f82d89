/*
 * Exposes FacilityMoveTo component methods to Lua through SLua. Each static wrapper receives the
 * Lua state pointer, counts the arguments after the object in stack slot 1, and resolves that
 * object with checkSelf. It then converts the remaining slots to C# values or delegates and
 * forwards them to the instance method of the same name. reg builds the Lua type table that binds
 * these wrappers under the name FacilityMoveTo, with MonoBehaviour as parent. No wrapper raises a
 * Lua error: an exception, a null object or an unexpected argument count all return 0, and only
 * the first two are logged.
 */
using System;
using SLua;
using UnityEngine.Scripting;

/// <summary>
/// Preserve stops Unity's code stripping from removing the class and its members, which are reached
/// only through the delegates handed to addMember in reg.
/// </summary>
[Preserve]
public class Lua_FacilityMoveTo_AutoEX : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method, which AOT builds such as
	/// IL2CPP require. Jump expects exactly three arguments after the object: a Vector3 and two
	/// floats. Any other count falls through to return 0 with nothing logged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Jump(System.IntPtr l) {
		try {
			// lua_gettop counts the whole stack, including the object in slot 1. A Lua call
			// obj:Jump(v, a, b) leaves 4 slots, so count is 3.
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 3)
			{
				// checkSelf reads the object from slot 1. A null result is logged with the method
				// name, and the call returns no results instead of throwing.
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("Jump:Can't find FacilityMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				// Arguments start at stack index 2 because index 1 holds the object. The indices
				// must follow the order in which Lua passed the arguments.
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				self.Jump(a1,a2,a3);
				return 1;
			}
		}catch(System.Exception e) {
			// The exception is logged by message only, without a stack trace, and swallowed. The
			// Lua caller sees no error and receives no results.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int JumpEX(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 5)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("JumpEX:Can't find FacilityMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				FacilityMoveTo.MoveCallBack a5;
				// checkDelegate turns the Lua function in slot 6 into a
				// FacilityMoveTo.MoveCallBack that C# code can invoke later. Its index is one past
				// the count because the object occupies slot 1.
				LuaDelegation.checkDelegate(l,6,out a5);
				self.JumpEX(a1,a2,a3,a4,a5);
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
	static public int StopMove(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("StopMove:Can't find FacilityMoveTo!!!");
					return 0;
				}
				self.StopMove();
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
	static public int CleanupPoint(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("CleanupPoint:Can't find FacilityMoveTo!!!");
					return 0;
				}
				self.CleanupPoint();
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
	static public int PushPoint(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("PushPoint:Can't find FacilityMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				self.PushPoint(a1);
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
	static public int PopPoint(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("PopPoint:Can't find FacilityMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				self.PopPoint(a1);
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
	static public int Move(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("Move:Can't find FacilityMoveTo!!!");
					return 0;
				}
				self.Move();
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
	static public int MoveEx(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 3)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("MoveEx:Can't find FacilityMoveTo!!!");
					return 0;
				}
				System.Single a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				FacilityMoveTo.MoveCallBack a3;
				LuaDelegation.checkDelegate(l,4,out a3);
				self.MoveEx(a1,a2,a3);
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
	static public int MoveTo(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("MoveTo:Can't find FacilityMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3[] a1;
				// checkArray converts the Lua value in slot 2 into a Vector3 array before it is
				// handed to MoveTo.
				checkArray(l,2,out a1);
				self.MoveTo(a1);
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
	static public int MoveToEx(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// MoveToEx needs four arguments: the Vector3 array, a float, a bool and a MoveCallBack
			// in slot 5.
			if (count == 4)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("MoveToEx:Can't find FacilityMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3[] a1;
				checkArray(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				FacilityMoveTo.MoveCallBack a4;
				LuaDelegation.checkDelegate(l,5,out a4);
				self.MoveToEx(a1,a2,a3,a4);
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
	static public int SetSpeed(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetSpeed:Can't find FacilityMoveTo!!!");
					return 0;
				}
				System.Single a1;
				checkType(l,2,out a1);
				self.SetSpeed(a1);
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
	static public int SetEndMoveCallBack(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetEndMoveCallBack:Can't find FacilityMoveTo!!!");
					return 0;
				}
				FacilityMoveTo.MoveCallBack a1;
				// The Lua function in slot 2 becomes the MoveCallBack that SetEndMoveCallBack
				// stores on the component.
				LuaDelegation.checkDelegate(l,2,out a1);
				self.SetEndMoveCallBack(a1);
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
	static public int SetAutoRotation(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetAutoRotation:Can't find FacilityMoveTo!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l,2,out a1);
				self.SetAutoRotation(a1);
				return 1;
			}else if ((count == 2)){
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetAutoRotation:Can't find FacilityMoveTo!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				self.SetAutoRotation(a1,a2);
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
	static public int SetMapPointTypeChangeCallBack(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("SetMapPointTypeChangeCallBack:Can't find FacilityMoveTo!!!");
					return 0;
				}
				FacilityMoveTo.MapPointTypeChange a1;
				// The Lua function in slot 2 is converted to the FacilityMoveTo.MapPointTypeChange
				// delegate type, not to MoveCallBack.
				LuaDelegation.checkDelegate(l,2,out a1);
				self.SetMapPointTypeChangeCallBack(a1);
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
	static public int CheckMoveType(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("CheckMoveType:Can't find FacilityMoveTo!!!");
					return 0;
				}
				self.CheckMoveType();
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
	static public int Clear(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				FacilityMoveTo self = (FacilityMoveTo)checkSelf(l);
				if(self == null) {
					KEngine.XLog.LogError("Clear:Can't find FacilityMoveTo!!!");
					return 0;
				}
				self.Clear();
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
		// openTypeTable starts the Lua table named FacilityMoveTo and records MonoBehaviour as its
		// parent type. Every addMember call must come between it and closeTable.
		openTypeTable(l,"FacilityMoveTo","MonoBehaviour");
		addMember(l,Jump);
		addMember(l,JumpEX);
		addMember(l,StopMove);
		addMember(l,CleanupPoint);
		addMember(l,PushPoint);
		addMember(l,PopPoint);
		addMember(l,Move);
		addMember(l,MoveEx);
		addMember(l,MoveTo);
		addMember(l,MoveToEx);
		addMember(l,SetSpeed);
		addMember(l,SetEndMoveCallBack);
		addMember(l,SetAutoRotation);
		addMember(l,SetMapPointTypeChangeCallBack);
		addMember(l,CheckMoveType);
		addMember(l,Clear);
		// closeTable finishes the table opened above. Without it, the registrations are left
		// incomplete on the Lua stack.
		closeTable(l);
	}
}
