/*
 * Exposes TreeItem members to Lua scripts as static C functions that SLua can call, and reg builds
 * the Lua type table "TreeItem", with "TreeBase" as its parent, and binds each wrapper into it.
 * Every wrapper follows the same path: it counts the arguments without self, fetches the TreeItem,
 * reads typed arguments from stack slot 2 onward, calls the member and returns a result count. A
 * wrong argument count, a missing object or any exception gives 0 instead of raising a Lua error.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_TreeItem_AutoEX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			// Slot 1 holds the object itself, so argc counts only the real arguments; for example
			// item:Init(1, cat, rect, 20, true) leaves 6 values on the stack, and argc is 5.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 5){
				TreeItem self = (TreeItem)checkSelf(l);
				// A null self is logged and reported as zero results rather than thrown, so the
				// Lua caller gets no error.
				if (self == null) { 
				    XLog.LogError("Init:Can't find TreeItem!!!");
                    return 0;
                }
				System.Int32 a1;
				// Argument k is read from stack slot k + 1, in the same order as the Init
				// parameters.
				checkType(l,2,out a1);
				TreeCategory a2;
				checkType(l,3,out a2);
				UnityEngine.RectTransform a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Boolean a5;
				checkType(l,6,out a5);
				self.Init(a1,a2,a3,a4,a5);
                return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when argc is not 5; apart from returning zero results, the call is silently
		// ignored.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetItemObject(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 3){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetItemObject:Can't find TreeItem!!!");
                    return 0;
                }
				UnityEngine.RectTransform a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				System.Action<TreeBase, System.Int32, System.Int32, System.Boolean> a3;
				// The Lua value in slot 4 is turned into a C# Action that receives a TreeBase, two
				// integers and a flag.
				LuaDelegation.checkDelegate(l,4,out a3);
				self.SetItemObject(a1,a2,a3);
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
	[UnityEngine.Scripting.Preserve]
	static public int SetExpand(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetExpand:Can't find TreeItem!!!");
                    return 0;
                }
				System.Boolean a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.SetExpand(a1,a2);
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
	[UnityEngine.Scripting.Preserve]
	static public int GetTreeSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("GetTreeSize:Can't find TreeItem!!!");
                    return 0;
                }
				var ret = self.GetTreeSize();
				// pushValue places the returned value on the Lua stack, and the return of 1 hands
				// it back to the caller.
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
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalPos(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("GetLocalPos:Can't find TreeItem!!!");
                    return 0;
                }
				// LocalPos is a property, so the Get and Set wrappers expose it to Lua as two
				// separate methods.
				var ret = self.LocalPos;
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
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalPos(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetLocalPos:Can't find TreeItem!!!");
                    return 0;
                }
				System.Single v;
				checkType(l,2,out v);
				self.LocalPos = v;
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
	[UnityEngine.Scripting.Preserve]
	static public int GetLineOffset(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("GetLineOffset:Can't find TreeItem!!!");
                    return 0;
                }
				var ret = self.LineOffset;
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
	[UnityEngine.Scripting.Preserve]
	static public int SetLineOffset(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetLineOffset:Can't find TreeItem!!!");
                    return 0;
                }
				System.Single v;
				checkType(l,2,out v);
				self.LineOffset = v;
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
	[UnityEngine.Scripting.Preserve]
	static public int GetCategory(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				TreeItem self = (TreeItem)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("GetCategory:Can't find TreeItem!!!");
                    return 0;
                }
				var ret = self.Category;
				// The cast to object selects the general pushValue overload, so the Category value
				// goes through SLua's object path.
				pushValue(l, (object)ret);
                return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the Lua table for TreeItem with TreeBase as its parent; every addMember call must
		// come before closeTable.
		LuaObject.openTypeTable(l, "TreeItem", "TreeBase");
		addMember(l,Init);
		addMember(l,SetItemObject);
		addMember(l,SetExpand);
		addMember(l,GetTreeSize);
		addMember(l,GetLocalPos);
		addMember(l,SetLocalPos);
		addMember(l,GetLineOffset);
		addMember(l,SetLineOffset);
		addMember(l,GetCategory);
		LuaObject.closeTable(l);
	}
}
