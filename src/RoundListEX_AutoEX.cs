/*
 * Binds the RoundListEX component to Lua through SLua, registered under a RoundListEX type table
 * that derives from MonoBehaviour. Each wrapper counts the arguments on the Lua stack, takes the
 * list from index 1 and converts the rest before calling the matching method. SetItemCount and
 * SelectItem choose among C# overloads by argument count alone, one branch per count, while Init
 * converts two Lua functions into item callbacks. Null targets and exceptions are logged and
 * return 0 rather than reaching Lua as errors.
 */
using KEngine;
using UnityEngine;
using System;

[UnityEngine.Scripting.Preserve]
public class Lua_RoundListEX_AutoEX : SLua.LuaObject {
	public Lua_RoundListEX_AutoEX() {}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Init(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			// Init needs two ints and two callbacks besides self, so exactly 5 values must be on
			// the stack.
			if(argc == 5)
			{
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("Init:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Int32 v2;
				SLua.LuaObject.checkType(l,3,out v2);
				System.Action<RoundItem,System.Int32,System.Boolean> v3;
				// Both Lua functions at indices 4 and 5 become Action<RoundItem,int,bool>
				// delegates of the same shape, handed to Init in stack order, so swapping them in
				// Lua swaps their roles.
				SLua.LuaDelegation.checkDelegate(l,4,out v3);
				System.Action<RoundItem,System.Int32,System.Boolean> v4;
				SLua.LuaDelegation.checkDelegate(l,5,out v4);
				self.Init(v1,v2,v3,v4);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetItemCount(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			// Overload choice rests only on the count: SetItemCount(n) from Lua gives argc 2 and
			// calls the one-parameter form, while SetItemCount(n, flag) gives 3 and calls the
			// two-parameter form.
			if(argc == 2)
			{
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetItemCount:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				self.SetItemCount(v1);
				return 1;
			}
			else if(argc == 3){
				// The self lookup and null check are repeated in each branch, so both overloads
				// log the same message on a missing list.
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetItemCount:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				self.SetItemCount(v1,v2);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int ResetShowItem(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 1)
			{
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("ResetShowItem:Can't find RoundListEX!!!");
					return 0;
				}
				self.ResetShowItem();
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetItemDirty(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 2)
			{
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetItemDirty:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				self.SetItemDirty(v1);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int MovePanelToItemIndex(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			// MovePanelToItemIndex has no shorter overload here, so both the index and the bool
			// are required.
			if(argc == 3)
			{
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("MovePanelToItemIndex:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				self.MovePanelToItemIndex(v1,v2);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SelectItem(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			// SelectItem accepts 2 to 5 values. For example list:SelectItem(3, true) leaves self
			// plus two values, argc 3, and calls SelectItem(3, true); each extra bool moves the
			// call one branch down, up to four arguments.
			if(argc == 2)
			{
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SelectItem:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				self.SelectItem(v1);
				return 1;
			}
			else if(argc == 3){
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SelectItem:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				self.SelectItem(v1,v2);
				return 1;
			}
			else if(argc == 4){
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SelectItem:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				System.Boolean v3;
				SLua.LuaObject.checkType(l,4,out v3);
				self.SelectItem(v1,v2,v3);
				return 1;
			}
			else if(argc == 5){
				RoundListEX self = (RoundListEX)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SelectItem:Can't find RoundListEX!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				System.Boolean v3;
				SLua.LuaObject.checkType(l,4,out v3);
				System.Boolean v4;
				SLua.LuaObject.checkType(l,5,out v4);
				self.SelectItem(v1,v2,v3,v4);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	public static void reg(System.IntPtr l) {
		// Names MonoBehaviour as parent type, as RotateModel's registration does; the six
		// addMember calls must fall between openTypeTable and closeTable.
		SLua.LuaObject.openTypeTable(l,"RoundListEX", "MonoBehaviour");
		SLua.LuaObject.addMember(l, Init);
		SLua.LuaObject.addMember(l, SetItemCount);
		SLua.LuaObject.addMember(l, ResetShowItem);
		SLua.LuaObject.addMember(l, SetItemDirty);
		SLua.LuaObject.addMember(l, MovePanelToItemIndex);
		SLua.LuaObject.addMember(l, SelectItem);
		SLua.LuaObject.closeTable(l);
	}
}
