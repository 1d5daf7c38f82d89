/*
 * Binds SequenceRawImage's material, Row, Col and Speed to Lua as Get/Set function pairs, which
 * reg places in a type table whose parent is RawImage. Every binding takes the same path: count
 * the Lua stack values, resolve the component from slot 1, read any argument from slot 2, then
 * read or write the property. Failures are reported by logging and returning 0. Getters expect
 * exactly one stack value (self) and setters exactly two (self and value); any other count falls
 * through to return 0 without logging.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;
using SLua;
using KEngine;
[Preserve]
public class Lua_SequenceRawImage_AutoEX : LuaObject {

	public Lua_SequenceRawImage_AutoEX() {
	}
	/// <summary>
	/// Reads the component's material property and pushes it as the single Lua result. A call like
	/// img:GetMaterial() puts only self on the stack, so argc is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMaterial(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				// Casting both sides to UnityEngine.Object uses Unity's overloaded equality. A
				// component that has been destroyed but is still referenced from Lua therefore
				// also counts as null, and it is logged instead of used.
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetMaterial:Can't find SequenceRawImage!!!");
					return 0;
				}
				Material ret = self.material;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			// A conversion or property exception is logged by its message only and 0 is returned,
			// so Lua gets no result rather than a raised error.
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMaterial(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetMaterial:Can't find SequenceRawImage!!!");
					return 0;
				}
				UnityEngine.Material v;
				// checkType converts slot 2 to a Material. For example, img:SetMaterial(mat) gives
				// argc 2 with mat in slot 2.
				checkType<UnityEngine.Material>(l, 2, out v);
				self.material = v;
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
	static public int GetRow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetRow:Can't find SequenceRawImage!!!");
					return 0;
				}
				int ret = self.Row;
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
	static public int SetRow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetRow:Can't find SequenceRawImage!!!");
					return 0;
				}
				int v;
				checkType(l, 2, out v);
				self.Row = v;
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
	static public int GetCol(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetCol:Can't find SequenceRawImage!!!");
					return 0;
				}
				int ret = self.Col;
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
	static public int SetCol(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetCol:Can't find SequenceRawImage!!!");
					return 0;
				}
				int v;
				checkType(l, 2, out v);
				self.Col = v;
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
	static public int GetSpeed(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetSpeed:Can't find SequenceRawImage!!!");
					return 0;
				}
				float ret = self.Speed;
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
	static public int SetSpeed(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SequenceRawImage self = (SequenceRawImage)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetSpeed:Can't find SequenceRawImage!!!");
					return 0;
				}
				float v;
				// Speed is read as a float, while Row and Col are read into ints.
				checkType(l, 2, out v);
				self.Speed = v;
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
		// openTypeTable must come first so the addMember calls land in this type's table, and
		// closeTable finishes it. The second argument names RawImage as the parent type.
		openTypeTable(l, "SequenceRawImage", "RawImage");
		addMember(l, GetMaterial);
		addMember(l, SetMaterial);
		addMember(l, GetRow);
		addMember(l, SetRow);
		addMember(l, GetCol);
		addMember(l, SetCol);
		addMember(l, GetSpeed);
		addMember(l, SetSpeed);
		closeTable(l);
	}
}
