/*
 * Binds TreeListEX to Lua. reg creates the "TreeListEX" type table, with MonoBehaviour as its Lua
 * parent, and registers thirteen wrappers that all follow one pattern. A wrapper subtracts the
 * self slot from the stack size, rejects any other argument count, fetches the TreeListEX, reads
 * arguments from slot 2 upward, forwards them to the member of the same name and returns 1. Only
 * SetItemCount chooses between two overloads by argument count. A null self, a mismatched count or
 * an exception ends in 0, never in a Lua error.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_TreeListEX_AutoEX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			// With colon-call syntax the list object sits in slot 1; list:Init(counts, a, b, f, g)
			// leaves 6 values on the stack, so argc is 5.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 5){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("Init:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32[] a1;
				// checkArray turns the Lua value in slot 2 into an int array.
				checkArray(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.Action<TreeBase, System.Int32, System.Int32, System.Boolean> a4;
				LuaDelegation.checkDelegate(l,5,out a4);
				System.Action<TreeBase, System.Int32, System.Int32, System.Boolean> a5;
				// Slots 5 and 6 each become an Action over a TreeBase, two integers and a flag,
				// and both are read before Init is called.
				LuaDelegation.checkDelegate(l,6,out a5);
				self.Init(a1,a2,a3,a4,a5);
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
	static public int SetItemCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The argument count picks the overload: list:SetItemCount({4, 2}) gives argc 1 and
			// calls the one-parameter form, while list:SetItemCount({4, 2}, true) gives argc 2 and
			// also passes the flag.
			if(argc == 1){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetItemCount:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32[] a1;
				checkArray(l,2,out a1);
				self.SetItemCount(a1);
                return 1;
			}
			else if(argc == 2){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetItemCount:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32[] a1;
				checkArray(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.SetItemCount(a1,a2);
                return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		// Any count other than 1 or 2 falls through to here and is ignored.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetShowItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Takes no arguments; if Lua passes any extra value, argc is above 0 and nothing
			// happens.
			if(argc == 0){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("ResetShowItem:Can't find TreeListEX!!!");
                    return 0;
                }
				self.ResetShowItem();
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
	static public int SetItemDirty(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetItemDirty:Can't find TreeListEX!!!");
                    return 0;
                }
				// Both integers are passed on in the order given in Lua, with no range check here,
				// so SetItemDirty alone decides whether they are valid.
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.SetItemDirty(a1,a2);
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
	static public int InsertCategory(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("InsertCategory:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.InsertCategory(a1,a2);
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
	static public int RemoveCategory(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("RemoveCategory:Can't find TreeListEX!!!");
                    return 0;
                }
				// RemoveCategory needs exactly one integer; a second argument makes argc 2, and
				// the call is skipped.
				System.Int32 a1;
				checkType(l,2,out a1);
				self.RemoveCategory(a1);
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
	static public int InsertItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("InsertItem:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.InsertItem(a1,a2);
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
	static public int RemoveItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("RemoveItem:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.RemoveItem(a1,a2);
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
	static public int SetCategoryActive(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetCategoryActive:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.SetCategoryActive(a1,a2);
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
	static public int SetItemActive(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 3){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetItemActive:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				self.SetItemActive(a1,a2,a3);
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
	static public int MovePanelToItemIndex(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 3){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("MovePanelToItemIndex:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Single a3;
				// Slot 4 is read as a Single, unlike the two integers before it.
				checkType(l,4,out a3);
				self.MovePanelToItemIndex(a1,a2,a3);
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
	static public int SelectItem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// All four arguments are required, because argc must be exactly 4, so Lua cannot leave
			// out the two flags.
			if(argc == 4){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SelectItem:Can't find TreeListEX!!!");
                    return 0;
                }
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				self.SelectItem(a1,a2,a3,a4);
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
	static public int CancelClick(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				TreeListEX self = (TreeListEX)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("CancelClick:Can't find TreeListEX!!!");
                    return 0;
                }
				self.CancelClick();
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
		// MovePanelToItemIndex and the other wrappers are added to a table whose Lua parent is
		// MonoBehaviour, so that type's registered members stay reachable on TreeListEX objects.
		LuaObject.openTypeTable(l, "TreeListEX", "MonoBehaviour");
		addMember(l,Init);
		addMember(l,SetItemCount);
		addMember(l,ResetShowItem);
		addMember(l,SetItemDirty);
		addMember(l,InsertCategory);
		addMember(l,RemoveCategory);
		addMember(l,InsertItem);
		addMember(l,RemoveItem);
		addMember(l,SetCategoryActive);
		addMember(l,SetItemActive);
		addMember(l,MovePanelToItemIndex);
		addMember(l,SelectItem);
		addMember(l,CancelClick);
		LuaObject.closeTable(l);
	}
}
