/*
 * Exposes SimpleMoveTo to Lua: StopMove, Move, Follow, SetSpeed and an AutoRotation getter/setter
 * pair, all registered by reg in a table whose parent is MonoBehaviour. Move and Follow pick a C#
 * overload from the number of stack values alone, so Lua selects a variant by how many arguments
 * it passes, not by their types. LuaDelegation.checkDelegate turns callback arguments from Lua
 * functions into SimpleMoveTo.MoveCallBack delegates. A missing or destroyed component, a wrong
 * count or an exception each end with a return of 0.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;
using KEngine;
[Preserve]
public class Lua_SimpleMoveTo_AutoEX : LuaObject {

	public Lua_SimpleMoveTo_AutoEX() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int StopMove(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// StopMove takes no arguments, so only self may be on the stack.
			if (argc == 1) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("StopMove:Can't find SimpleMoveTo!!!");
					return 0;
				}
				self.StopMove();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Move(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// argc 4 is self, a Vector3 target, a float and one callback, as in mover:Move(pos, 3,
			// onDone). argc 5 adds a second callback in slot 5 and calls the four-argument Move.
			if (argc == 4) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("Move:Can't find SimpleMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				System.Single a2;
				checkType(l, 3, out a2);
				SimpleMoveTo.MoveCallBack a3;
				// checkDelegate wraps the Lua function in slot 4 as a MoveCallBack before Move
				// receives it.
				LuaDelegation.checkDelegate(l, 4, out a3);
				self.Move(a1,a2,a3);
				return 1;
			}
			else if (argc == 5) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("Move:Can't find SimpleMoveTo!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				System.Single a2;
				checkType(l, 3, out a2);
				SimpleMoveTo.MoveCallBack a3;
				LuaDelegation.checkDelegate(l, 4, out a3);
				SimpleMoveTo.MoveCallBack a4;
				LuaDelegation.checkDelegate(l, 5, out a4);
				self.Move(a1,a2,a3,a4);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Follow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Follow has three shapes. argc 4 is GameObject, float, callback; argc 5 puts a
			// Vector3 in slot 4 before the callback; argc 6 adds a second callback in slot 6.
			// Because the count alone decides, slot 4 must be a Vector3 whenever five or six
			// values are passed.
			if (argc == 4) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("Follow:Can't find SimpleMoveTo!!!");
					return 0;
				}
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l, 2, out a1);
				System.Single a2;
				checkType(l, 3, out a2);
				SimpleMoveTo.MoveCallBack a3;
				LuaDelegation.checkDelegate(l, 4, out a3);
				self.Follow(a1,a2,a3);
				return 1;
			}
			else if (argc == 5) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("Follow:Can't find SimpleMoveTo!!!");
					return 0;
				}
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l, 2, out a1);
				System.Single a2;
				checkType(l, 3, out a2);
				UnityEngine.Vector3 a3;
				checkType(l, 4, out a3);
				SimpleMoveTo.MoveCallBack a4;
				LuaDelegation.checkDelegate(l, 5, out a4);
				self.Follow(a1,a2,a3,a4);
				return 1;
			}
			else if (argc == 6) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("Follow:Can't find SimpleMoveTo!!!");
					return 0;
				}
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l, 2, out a1);
				System.Single a2;
				checkType(l, 3, out a2);
				UnityEngine.Vector3 a3;
				checkType(l, 4, out a3);
				SimpleMoveTo.MoveCallBack a4;
				LuaDelegation.checkDelegate(l, 5, out a4);
				SimpleMoveTo.MoveCallBack a5;
				LuaDelegation.checkDelegate(l, 6, out a5);
				self.Follow(a1,a2,a3,a4,a5);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		// Reached for counts outside 4 to 6, with no log.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetSpeed(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetSpeed:Can't find SimpleMoveTo!!!");
					return 0;
				}
				System.Single a1;
				// SetSpeed takes its float from slot 2 and passes it to the component's SetSpeed
				// method instead of setting a property.
				checkType(l, 2, out a1);
				self.SetSpeed(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAutoRotation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetAutoRotation:Can't find SimpleMoveTo!!!");
					return 0;
				}
				// AutoRotation's bool value is pushed as the only result.
				System.Boolean ret = self.AutoRotation;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAutoRotation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SimpleMoveTo self = (SimpleMoveTo)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetAutoRotation:Can't find SimpleMoveTo!!!");
					return 0;
				}
				System.Boolean v;
				checkType(l, 2, out v);
				self.AutoRotation = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// Each addMember must fall between openTypeTable and closeTable so the functions land in
		// the SimpleMoveTo table.
		openTypeTable(l, "SimpleMoveTo", "MonoBehaviour");
		addMember(l, StopMove);
		addMember(l, Move);
		addMember(l, Follow);
		addMember(l, SetSpeed);
		addMember(l, GetAutoRotation);
		addMember(l, SetAutoRotation);
		closeTable(l);
	}
}
