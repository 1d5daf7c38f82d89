/*
 * Binds the RoundItem type to Lua through SLua. Every wrapper follows the same path: count the Lua
 * arguments, fetch the RoundItem from stack index 1, convert the remaining arguments in stack
 * order, then call a method, read a property or assign one. Properties IsSelected and LocalPos
 * appear to Lua as Get/Set function pairs, and ItemObject, ItemObjectRtf and Index as getters
 * only. The wrappers are reachable from Lua only after reg places them in the RoundItem type
 * table.
 */
using KEngine;
using UnityEngine;
using System;

[UnityEngine.Scripting.Preserve]
public class Lua_RoundItem_AutoEX : SLua.LuaObject {
	public Lua_RoundItem_AutoEX() {}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Init(System.IntPtr l)
	{
		try{
			// Init takes three arguments plus self, so the count must be exactly 4; a call with a
			// missing or extra argument falls through to the final return 0 and nothing is logged.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 4)
			{
				// checkSelf yields the object behind stack index 1; a null result is logged with
				// the method name and ends the call with 0 before any argument is read.
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("Init:Can't find RoundItem!!!");
					return 0;
				}
				System.Int32 v1;
				SLua.LuaObject.checkType(l,2,out v1);
				UnityEngine.RectTransform v2;
				// The generic overload converts stack index 3 to a RectTransform, giving a typed
				// result instead of the plain int and bool conversions used for indices 2 and 4.
				SLua.LuaObject.checkType<UnityEngine.RectTransform>(l,3,out v2);
				System.Boolean v3;
				SLua.LuaObject.checkType(l,4,out v3);
				self.Init(v1,v2,v3);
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
	public static int RemoveItemObject(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			// Takes only self, so argc must be 1.
			if(argc == 1)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("RemoveItemObject:Can't find RoundItem!!!");
					return 0;
				}
				self.RemoveItemObject();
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
	public static int SetItemObject(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 5)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetItemObject:Can't find RoundItem!!!");
					return 0;
				}
				UnityEngine.RectTransform v1;
				SLua.LuaObject.checkType<UnityEngine.RectTransform>(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				System.Boolean v3;
				SLua.LuaObject.checkType(l,4,out v3);
				System.Action<RoundItem,System.Int32,System.Boolean> v4;
				// checkDelegate turns the Lua value at index 5 into an Action taking a RoundItem,
				// an int and a bool, which SetItemObject receives as its fourth argument.
				SLua.LuaDelegation.checkDelegate(l,5,out v4);
				self.SetItemObject(v1,v2,v3,v4);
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
	public static int SetAlpha(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 2)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetAlpha:Can't find RoundItem!!!");
					return 0;
				}
				System.Single v1;
				SLua.LuaObject.checkType(l,2,out v1);
				self.SetAlpha(v1);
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
	public static int GetItemObject(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 1)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("GetItemObject:Can't find RoundItem!!!");
					return 0;
				}
				var ret=self.ItemObject;
				// The cast to UnityEngine.Object makes C# pick the pushValue overload for Unity
				// objects, so the value reaches Lua as an object reference.
				SLua.LuaObject.pushValue(l,(UnityEngine.Object)ret);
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
	public static int GetItemObjectRtf(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 1)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("GetItemObjectRtf:Can't find RoundItem!!!");
					return 0;
				}
				var ret=self.ItemObjectRtf;
				// Same cast as in GetItemObject, applied to the ItemObjectRtf value.
				SLua.LuaObject.pushValue(l,(UnityEngine.Object)ret);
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
	public static int GetIsSelected(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 1)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("GetIsSelected:Can't find RoundItem!!!");
					return 0;
				}
				var ret=self.IsSelected;
				SLua.LuaObject.pushValue(l,ret);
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
	public static int SetIsSelected(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 2)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetIsSelected:Can't find RoundItem!!!");
					return 0;
				}
				System.Boolean v1;
				SLua.LuaObject.checkType(l,2,out v1);
				// Assigns the property directly; unlike the method wrappers, this exposes a C#
				// property setter as a Lua function taking one bool.
				self.IsSelected = v1;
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
	public static int GetLocalPos(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 1)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("GetLocalPos:Can't find RoundItem!!!");
					return 0;
				}
				var ret=self.LocalPos;
				SLua.LuaObject.pushValue(l,ret);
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
	public static int SetLocalPos(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 2)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetLocalPos:Can't find RoundItem!!!");
					return 0;
				}
				System.Single v1;
				SLua.LuaObject.checkType(l,2,out v1);
				// LocalPos takes a single float, so a Lua number at index 2 is converted with the
				// float overload of checkType.
				self.LocalPos = v1;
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
	public static int GetIndex(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 1)
			{
				RoundItem self = (RoundItem)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("GetIndex:Can't find RoundItem!!!");
					return 0;
				}
				// Index has no setter wrapper, so Lua can read but not change it.
				var ret=self.Index;
				SLua.LuaObject.pushValue(l,ret);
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
		// Opens the RoundItem table; the eleven addMember calls below must come before closeTable,
		// and a wrapper missing from this list is unreachable from Lua.
		SLua.LuaObject.openTypeTable(l,"RoundItem", "");
		SLua.LuaObject.addMember(l, Init);
		SLua.LuaObject.addMember(l, RemoveItemObject);
		SLua.LuaObject.addMember(l, SetItemObject);
		SLua.LuaObject.addMember(l, SetAlpha);
		SLua.LuaObject.addMember(l, GetItemObject);
		SLua.LuaObject.addMember(l, GetItemObjectRtf);
		SLua.LuaObject.addMember(l, GetIsSelected);
		SLua.LuaObject.addMember(l, SetIsSelected);
		SLua.LuaObject.addMember(l, GetLocalPos);
		SLua.LuaObject.addMember(l, SetLocalPos);
		SLua.LuaObject.addMember(l, GetIndex);
		SLua.LuaObject.closeTable(l);
	}
}
