/*
 * Makes TreeBase callable from Lua through static callbacks. Each callback takes the TreeBase
 * instance from the first stack slot with checkSelf and converts the remaining slots to C# values.
 * It then calls one TreeBase member and, for reads, pushes the result back. Every callback first
 * compares the argument count with the count it expects. A mismatch, a missing instance or any
 * exception makes it return 0, so the Lua caller gets no value and no Lua error. Properties appear
 * as Get/Set method pairs, and none of them is reachable from Lua until reg has added them to the
 * TreeBase type table.
 */
using SLua;
using System;
using UnityEngine;
using KEngine;
/// <summary>
/// Preserve keeps this class and its members from being stripped by Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_TreeBase_AutoEX : LuaObject {
	public Lua_TreeBase_AutoEX() {
	}
	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method when the build is AOT-compiled,
	/// as under IL2CPP; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetItemObject(IntPtr l) {
		try {
			// Slot 1 holds the instance that a colon call receives, so subtracting 1 leaves the
			// real argument count; for example obj:SetItemObject(rt, true, fn) gives gettop 4 and
			// argc 3.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 3) {
				// If slot 1 holds an object that is not a TreeBase, the cast throws, and the catch
				// below logs the message.
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetItemObject:Can't find TreeBase!!!");
					return 0;
				}
				UnityEngine.RectTransform a1;
				// Each argument sits one slot past its position, at indexes 2 to 4, because slot 1
				// is taken by self.
				checkType<UnityEngine.RectTransform>(l, 2, out a1);
				System.Boolean a2;
				checkType(l, 3, out a2);
				System.Action<TreeBase,System.Int32,System.Int32,System.Boolean> a3;
				// The Lua function in slot 4 is wrapped as an Action taking a TreeBase, two ints
				// and a bool, so TreeBase can call back into Lua through it.
				LuaDelegation.checkDelegate(l, 4, out a3);
				self.SetItemObject(a1, a2, a3);
				return 1;
			}
		}
		catch (Exception e) {
			// Only the exception message is logged and the stack trace is lost; Lua sees no error,
			// only a missing return value.
			XLog.LogError(e.Message);
			return 0;
		}

		// Reached only when the argument count does not match, and in that case nothing is logged.
		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveItemObject(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("RemoveItemObject:Can't find TreeBase!!!");
					return 0;
				}
				self.RemoveItemObject();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTreeSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Getters accept nothing beyond self, so a call with any extra argument quietly
			// returns nothing.
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetTreeSize:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.GetTreeSize();
				// pushValue converts the C# result into the matching Lua value on top of the
				// stack.
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetItemObject(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetItemObject:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.ItemObject;
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetObjectRtf(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetObjectRtf:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.ObjectRtf;
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalPos(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetLocalPos:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.LocalPos;
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalPos(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetLocalPos:Can't find TreeBase!!!");
					return 0;
				}
				// LocalPos is a single float, not a vector, so the setter takes one Lua number
				// from slot 2.
				System.Single a1;
				checkType(l, 2, out a1);
				self.LocalPos = a1;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsSelected(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetIsSelected:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.IsSelected;
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetIsSelected(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetIsSelected:Can't find TreeBase!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l, 2, out a1);
				self.IsSelected = a1;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIndex(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetIndex:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.GetIndex();
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetType:Can't find TreeBase!!!");
					return 0;
				}
                // Because the result is cast to int, this call resolves to TreeBase's own
                // parameterless GetType, which returns an enum, and not to System.Object.GetType.
                // pushEnum then hands Lua a number.
                var result = self.GetType();
				pushEnum(l, (int)result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsActive(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetIsActive:Can't find TreeBase!!!");
					return 0;
				}
                var result = self.IsActive;
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetIsActive(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeBase self = (TreeBase)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetIsActive:Can't find TreeBase!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l, 2, out a1);
				self.IsActive = a1;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The empty second argument registers TreeBase with no base type, whereas TreeCategory's
		// registration passes "TreeBase" here.
		openTypeTable(l, "TreeBase", String.Empty);
		// Each addMember call adds one callback to the table opened above, and closeTable has to
		// follow the last of them.
		addMember(l, SetItemObject);
		addMember(l, RemoveItemObject);
		addMember(l, GetTreeSize);
		addMember(l, GetItemObject);
		addMember(l, GetObjectRtf);
		addMember(l, GetLocalPos);
		addMember(l, SetLocalPos);
		addMember(l, GetIsSelected);
		addMember(l, SetIsSelected);
		addMember(l, GetIndex);
		addMember(l, GetType);
		addMember(l, GetIsActive);
		addMember(l, SetIsActive);
		closeTable(l);
	}
}
