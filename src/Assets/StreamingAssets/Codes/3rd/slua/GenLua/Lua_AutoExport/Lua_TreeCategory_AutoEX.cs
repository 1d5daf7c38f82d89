/*
 * Makes TreeCategory callable from Lua in the same way as the TreeBase callbacks. Each callback
 * reads the instance from slot 1, checks that the argument count matches exactly, converts the
 * remaining slots and calls one TreeCategory member. The members cover setup through Init, list
 * edits by item or by index, child lookups and counts, and SetChildActive, whose result goes back
 * to Lua. The same failure rule applies: a wrong count, a missing instance or an exception returns
 * 0 without raising a Lua error. reg registers the table with "TreeBase" named as its base.
 */
using SLua;
using System;
using UnityEngine;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_TreeCategory_AutoEX : LuaObject {
	public Lua_TreeCategory_AutoEX() {
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Init needs exactly six arguments in slots 2 to 7: two ints, a RectTransform, two
			// floats and a bool, passed in the order TreeCategory.Init declares them.
			if (argc == 6) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("Init:Can't find TreeCategory!!!");
					return 0;
				}
				System.Int32 a1;
				checkType(l, 2, out a1);
				System.Int32 a2;
				checkType(l, 3, out a2);
				UnityEngine.RectTransform a3;
				checkType<UnityEngine.RectTransform>(l, 4, out a3);
				System.Single a4;
				checkType(l, 5, out a4);
				System.Single a5;
				checkType(l, 6, out a5);
				System.Boolean a6;
				checkType(l, 7, out a6);
				self.Init(a1, a2, a3, a4, a5, a6);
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
	static public int SetItemObject(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// SetItemObject is exported again for TreeCategory with the same three-argument shape
			// as the TreeBase version, and the call goes to the TreeCategory instance.
			if (argc == 3) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetItemObject:Can't find TreeCategory!!!");
					return 0;
				}
				UnityEngine.RectTransform a1;
				checkType<UnityEngine.RectTransform>(l, 2, out a1);
				System.Boolean a2;
				checkType(l, 3, out a2);
				System.Action<TreeBase,System.Int32,System.Int32,System.Boolean> a3;
				LuaDelegation.checkDelegate(l, 4, out a3);
				self.SetItemObject(a1, a2, a3);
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
	static public int GetTotalItemSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetTotalItemSize:Can't find TreeCategory!!!");
					return 0;
				}
                var result = self.GetTotalItemSize();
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
	static public int AddTreeItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("AddTreeItem:Can't find TreeCategory!!!");
					return 0;
				}
				TreeItem a1;
				// checkType<TreeItem> converts slot 2 to a TreeItem before it is handed to
				// AddTreeItem.
				checkType<TreeItem>(l, 2, out a1);
				self.AddTreeItem(a1);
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
	static public int InsertTreeItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("InsertTreeItem:Can't find TreeCategory!!!");
					return 0;
				}
				System.Int32 a1;
				// The index arrives as a Lua number converted to int, and this callback does no
				// range check. An out-of-range index is left to InsertTreeItem, and any exception
				// it throws is only logged.
				checkType(l, 2, out a1);
				TreeItem a2;
				checkType<TreeItem>(l, 3, out a2);
				self.InsertTreeItem(a1, a2);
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
	static public int RemoveTreeItemAt(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("RemoveTreeItemAt:Can't find TreeCategory!!!");
					return 0;
				}
				System.Int32 a1;
				// As with insertion, a bad index is not checked here, and a resulting exception
				// shows up only in the log.
				checkType(l, 2, out a1);
				self.RemoveTreeItemAt(a1);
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
	static public int RemoveTreeItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("RemoveTreeItem:Can't find TreeCategory!!!");
					return 0;
				}
				TreeItem a1;
				checkType<TreeItem>(l, 2, out a1);
				self.RemoveTreeItem(a1);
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
	static public int GetChildAt(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetChildAt:Can't find TreeCategory!!!");
					return 0;
				}
				System.Int32 a1;
				checkType(l, 2, out a1);
				// GetChildAt returns a value, so this callback pushes it, unlike the add and
				// remove callbacks above.
				var result = self.GetChildAt(a1);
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
	static public int GetChildCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetChildCount:Can't find TreeCategory!!!");
					return 0;
				}
                // ChildCount is read as a property, but changing it goes through the SetChildCount
                // method below rather than a property setter.
                var result = self.ChildCount;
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
	static public int SetChildCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetChildCount:Can't find TreeCategory!!!");
					return 0;
				}
				System.Int32 a1;
				checkType(l, 2, out a1);
				self.SetChildCount(a1);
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
	static public int SetChildActive(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2) {
				TreeCategory self = (TreeCategory)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetChildActive:Can't find TreeCategory!!!");
					return 0;
				}
				System.Int32 a1;
				checkType(l, 2, out a1);
				System.Boolean a2;
				checkType(l, 3, out a2);
				// SetChildActive returns a value that is pushed back, so Lua receives a result
				// from this call; the other setters push nothing.
				var result = self.SetChildActive(a1, a2);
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
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The "TreeBase" argument names the table registered by Lua_TreeBase_AutoEX, whose own
		// registration passes an empty string here.
		openTypeTable(l, "TreeCategory", "TreeBase");
		// Eleven callbacks are added. TreeBase members such as GetTreeSize and GetIndex are not
		// repeated here; only SetItemObject is.
		addMember(l, Init);
		addMember(l, SetItemObject);
		addMember(l, GetTotalItemSize);
		addMember(l, AddTreeItem);
		addMember(l, InsertTreeItem);
		addMember(l, RemoveTreeItemAt);
		addMember(l, RemoveTreeItem);
		addMember(l, GetChildAt);
		addMember(l, GetChildCount);
		addMember(l, SetChildCount);
		addMember(l, SetChildActive);
		closeTable(l);
	}
}
