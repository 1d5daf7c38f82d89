/*
 * Gives Lua access to a CircleItem's setup, its item object, and its selected, active and alpha
 * state. Every wrapper follows one path: count the arguments after self, fetch the CircleItem from
 * slot 1, convert the arguments from slot 2 onward, then call the method or property. Getters take
 * no arguments and push one value, while the single-value setters take exactly one. A count
 * mismatch returns 0 with no log entry; a missing CircleItem or a thrown exception logs through
 * XLog and also returns 0.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_CircleItem_AutoEX : LuaObject
{
	public Lua_CircleItem_AutoEX() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Init(IntPtr l) {
		try
		{
			// argc is the stack height minus the self slot. Init needs an index and a
			// RectTransform, so item:Init(2, rect) gives a top of 3 and an argc of 2.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("Init:Can't find CircleItem!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				UnityEngine.RectTransform arg1;
				// If checkType throws while converting slot 3, the catch below logs the message
				// and returns 0, and Init is never called.
				checkType(l,3,out arg1);
				self.Init(arg0,arg1);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int RemoveItemObject(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("RemoveItemObject:Can't find CircleItem!!!");
					return 0;
				}
				self.RemoveItemObject();
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetItemObject(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 3)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetItemObject:Can't find CircleItem!!!");
					return 0;
				}
				UnityEngine.RectTransform arg0;
				checkType(l,2,out arg0);
				System.Boolean arg1;
				checkType(l,3,out arg1);
				// The Lua value in slot 4 becomes an Action taking the item, an int and two bools,
				// so SetItemObject receives a C# delegate rather than a raw Lua value.
				System.Action<CircleItem,int,bool,bool> arg2;
				LuaDelegation.checkDelegate(l,4,out arg2);
				self.SetItemObject(arg0,arg1,arg2);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetItemObject(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetItemObject:Can't find CircleItem!!!");
					return 0;
				}
				// This reads the ItemObject property rather than calling a method, and the
				// GameObject is pushed as the single return value.
				UnityEngine.GameObject ret=self.ItemObject;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetAlpha(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetAlpha:Can't find CircleItem!!!");
					return 0;
				}
				System.Single arg0;
				checkType(l,2,out arg0);
				self.SetAlpha(arg0);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetItemObjectRtf(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetItemObjectRtf:Can't find CircleItem!!!");
					return 0;
				}
				UnityEngine.RectTransform ret=self.ItemObjectRtf;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIsSelected(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetIsSelected:Can't find CircleItem!!!");
					return 0;
				}
				// IsSelected is a property. Lua sees it as two separate functions, this getter and
				// SetIsSelected below, rather than as one field.
				System.Boolean ret=self.IsSelected;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetIsSelected(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetIsSelected:Can't find CircleItem!!!");
					return 0;
				}
				System.Boolean arg0;
				checkType(l,2,out arg0);
				// The property is assigned directly, so anything its setter throws is caught and
				// logged by the handler below.
				self.IsSelected=arg0;
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIndex(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetIndex:Can't find CircleItem!!!");
					return 0;
				}
				// Unlike the getters above, GetIndex is a method on CircleItem, and its Int32
				// result is pushed as a Lua number.
				System.Int32 ret=self.GetIndex();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetIsActive(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetIsActive:Can't find CircleItem!!!");
					return 0;
				}
				System.Boolean arg0;
				checkType(l,2,out arg0);
				// IsActive uses the same split as IsSelected: SetIsActive writes the property and
				// GetIsActive reads it back.
				self.IsActive=arg0;
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIsActive(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleItem self = (CircleItem)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetIsActive:Can't find CircleItem!!!");
					return 0;
				}
				System.Boolean ret=self.IsActive;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// This registers the name CircleItem with string.Empty as the second argument, where the
		// other bindings here pass a base type name such as MonoBehaviour.
		openTypeTable(l,"CircleItem",string.Empty);
		addMember(l,Init);
		addMember(l,RemoveItemObject);
		addMember(l,SetItemObject);
		addMember(l,GetItemObject);
		addMember(l,SetAlpha);
		addMember(l,GetItemObjectRtf);
		addMember(l,GetIsSelected);
		addMember(l,SetIsSelected);
		addMember(l,GetIndex);
		addMember(l,SetIsActive);
		addMember(l,GetIsActive);
		// closeTable ends the table opened above, so every addMember must sit between the two
		// calls.
		closeTable(l);
	}
}
