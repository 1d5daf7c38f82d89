/*
 * Exposes ListItem instance methods and properties to Lua. Every wrapper reads the ListItem at
 * stack index 1 with checkSelf, checks that the remaining argument count matches, then calls the
 * method or reads or writes the property. Each property gets separate Get and Set wrappers; for
 * example, Lua reads IsActive through GetIsActive and writes it with SetIsActive(true). Getters
 * push one value and return 1. A null instance, a count mismatch or a caught exception returns 0
 * after logging. reg registers every wrapper in the ListItem type table.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;
using UnityEngine.UI;using UnityEngine.Scripting;
[Preserve]
public class Lua_ListItem_AutoEX : LuaObject {

[MonoPInvokeCallback(typeof(LuaCSFunction))]
[Preserve]
    static public int Init(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				// Init takes four arguments at indices 2 to 5, in the order int, RectTransform,
				// float, bool. A call with three or five arguments skips Init entirely and returns
				// 0.
				if (argc == 4){
						ListItem self=(ListItem)checkSelf(l);
                        
						// A null self is logged with the wrapper's name and returns 0. Every
						// ListItem wrapper repeats this check before it reads any argument.
						if (self == null)
						{
                             XLog.LogError("Init:Can't find ListItem!!!");
                             return 0;
						}
					int a1;checkType(l,2,out a1);
					RectTransform a2;checkType(l,3,out  a2);
					float a3;checkType(l,4,out a3);
					bool a4;checkType(l,5,out a4);
					self.Init(a1,a2,a3,a4);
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
    static public int SetExpand(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				// Takes two arguments, a bool at index 2 and a float at index 3, and passes them
				// to SetExpand in that order.
				if (argc == 2){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("SetExpand:Can't find ListItem!!!");
                             return 0;
						}
					bool a1;checkType(l,2,out a1);
					float a2;checkType(l,3,out a2);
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
[Preserve]
    static public int RemoveItemObject(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("RemoveItemObject:Can't find ListItem!!!");
                             return 0;
						}
					self.RemoveItemObject();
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
    static public int SetItemObject(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 3){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("SetItemObject:Can't find ListItem!!!");
                             return 0;
						}
					RectTransform a1;checkType(l,2,out  a1);
					bool a2;checkType(l,3,out a2);
					// Turns the Lua function at index 4 into an Action<ListItem, int, bool>, so
					// SetItemObject receives a C# delegate that runs that Lua function when
					// invoked.
					System.Action<ListItem,int,bool> a3;LuaDelegation.checkDelegate(l,4,out a3);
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
[Preserve]
    static public int GetItemSize(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetItemSize:Can't find ListItem!!!");
                             return 0;
						}
					var ret=self.GetItemSize();
					// The size comes from the GetItemSize method and is pushed as the single
					// result.
					pushValue(l,ret);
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
    static public int GetItemObject(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetItemObject:Can't find ListItem!!!");
                             return 0;
						}
					// ItemObject is read as a property, unlike GetItemSize, which calls a method.
					var ret=self.ItemObject;
					pushValue(l,ret);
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
    static public int GetItemObjectRtf(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetItemObjectRtf:Can't find ListItem!!!");
                             return 0;
						}
					var ret=self.ItemObjectRtf;
					// ItemObjectRtf is a property read, and its value is pushed as the single
					// result.
					pushValue(l,ret);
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
    static public int GetLocalPostion(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetLocalPostion:Can't find ListItem!!!");
                             return 0;
						}
					// GetLocalPostion calls the ListItem method of that name, while GetLocalPos
					// below reads the LocalPos property. The two are separate Lua members.
					var ret=self.GetLocalPostion();
					pushValue(l,ret);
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
    static public int GetLocalPos(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetLocalPos:Can't find ListItem!!!");
                             return 0;
						}
					// Reads the LocalPos property, the same value SetLocalPos writes.
					var ret=self.LocalPos;
					pushValue(l,ret);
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
    static public int SetLocalPos(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("SetLocalPos:Can't find ListItem!!!");
                             return 0;
						}
					// LocalPos is written as a float from index 2, so SetLocalPos(12.5) in Lua
					// assigns 12.5.
					float a1;checkType(l,2,out a1);
					self.LocalPos=a1;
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
    static public int GetLineOffset(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetLineOffset:Can't find ListItem!!!");
                             return 0;
						}
					// Reads the LineOffset property, which SetLineOffset writes.
					var ret=self.LineOffset;
					pushValue(l,ret);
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
    static public int SetLineOffset(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("SetLineOffset:Can't find ListItem!!!");
                             return 0;
						}
					// The new LineOffset is read as a float from index 2.
					float a1;checkType(l,2,out a1);
					self.LineOffset=a1;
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
    static public int GetIsSelected(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetIsSelected:Can't find ListItem!!!");
                             return 0;
						}
					var ret=self.IsSelected;
					pushValue(l,ret);
					return 1;
				}
		}
		catch(Exception e) {
			// Only the exception message is logged, not the stack trace, and Lua receives no
			// results.
			XLog.LogError(e.Message);
			return 0;
		}
        return 0;
    }
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[Preserve]
    static public int SetIsSelected(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("SetIsSelected:Can't find ListItem!!!");
                             return 0;
						}
					// Assigns the bool at index 2 to IsSelected, which GetIsSelected reads back.
					bool a1;checkType(l,2,out a1);
					self.IsSelected=a1;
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
    static public int GetIndex(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetIndex:Can't find ListItem!!!");
                             return 0;
						}
					// The index comes from the GetIndex method, not a property, and is pushed as
					// the single result.
					var ret=self.GetIndex();
					pushValue(l,ret);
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
    static public int SetIsActive(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("SetIsActive:Can't find ListItem!!!");
                             return 0;
						}
					// Assigns the bool at index 2 to IsActive, the property that GetIsActive
					// reads.
					bool a1;checkType(l,2,out a1);
					self.IsActive=a1;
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
    static public int GetIsActive(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
						ListItem self=(ListItem)checkSelf(l);
                        
						if (self == null)
						{
                             XLog.LogError("GetIsActive:Can't find ListItem!!!");
                             return 0;
						}
					var ret=self.IsActive;
					pushValue(l,ret);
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
		// Opens the ListItem type table with an empty parent name, unlike the MonoBehaviour parent
		// the other wrappers use. Each addMember below exposes one wrapper, and closeTable ends
		// the table.
		openTypeTable(l,"ListItem","");
		addMember(l,Init);
		addMember(l,SetExpand);
		addMember(l,RemoveItemObject);
		addMember(l,SetItemObject);
		addMember(l,GetItemSize);
		addMember(l,GetItemObject);
		addMember(l,GetItemObjectRtf);
		addMember(l,GetLocalPostion);
		addMember(l,GetLocalPos);
		addMember(l,SetLocalPos);
		addMember(l,GetLineOffset);
		addMember(l,SetLineOffset);
		addMember(l,GetIsSelected);
		addMember(l,SetIsSelected);
		addMember(l,GetIndex);
		addMember(l,SetIsActive);
		addMember(l,GetIsActive);
		closeTable(l);
	}
}
