/*
 * Binds the sortingLayerName, sortingLayerID and sortingOrder properties of a SortingGroup to Lua
 * as getter and setter functions. reg opens a type table named SortingGroup with Behaviour as its
 * parent, adds each function, and then closes the table. Each function treats the first Lua stack
 * slot as the target object. Getters take no further arguments and push one value, while setters
 * read one value from slot 2. A null target, a wrong argument count or an exception ends the call
 * with 0.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine;
using KEngine;
using SLua;

[Preserve]
public class Lua_UnityEngine_Rendering_SortingGroup_Auto : LuaObject
{
	public Lua_UnityEngine_Rendering_SortingGroup_Auto()
	{
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
    static public int GetSortingLayerName(IntPtr l) {
        try {
            // Subtracts one for the target object itself, so a plain getter call gives argc 0; any
            // other count falls through to return 0.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0){
                UnityEngine.Rendering.SortingGroup self = (UnityEngine.Rendering.SortingGroup)checkSelf(l);
				// A null target is logged and the call returns 0, so Lua gets no value.
				if (self == null)
                {
                    XLog.LogError("GetSortingLayerName:Can't find UnityEngine.Rendering.SortingGroup!!!");
                    return 0;
                }
				System.String ret= self.sortingLayerName;
				pushValue(l,ret);
				// Tells Lua that one value, the pushed name, was returned.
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
    static public int SetSortingLayerName(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Expects exactly one argument after the target, e.g. obj:SetSortingLayerName("Front")
            // gives a stack top of 2 and argc 1.
            if (argc == 1){
                UnityEngine.Rendering.SortingGroup self = (UnityEngine.Rendering.SortingGroup)checkSelf(l);
				if (self == null)
                {
                    XLog.LogError("SetSortingLayerName:Can't find UnityEngine.Rendering.SortingGroup!!!");
                    return 0;
                }
				System.String v;
				// Reads the new name from slot 2, right after the target object.
				checkType(l,2,out v);
				self.sortingLayerName = v;
				return 1;
			}
		}
		catch(Exception e) {
			// Only the exception message is logged, not the stack trace.
			XLog.LogError(e.Message);
			return 0;
		}
        return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
    static public int GetSortingLayerID(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0){
                UnityEngine.Rendering.SortingGroup self = (UnityEngine.Rendering.SortingGroup)checkSelf(l);
				if (self == null)
                {
                    XLog.LogError("GetSortingLayerID:Can't find UnityEngine.Rendering.SortingGroup!!!");
                    return 0;
                }
				// Pushed to Lua as an integer.
				System.Int32 ret= self.sortingLayerID;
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
    static public int SetSortingLayerID(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1){
                UnityEngine.Rendering.SortingGroup self = (UnityEngine.Rendering.SortingGroup)checkSelf(l);
				if (self == null)
                {
                    XLog.LogError("SetSortingLayerID:Can't find UnityEngine.Rendering.SortingGroup!!!");
                    return 0;
                }
				System.Int32 v;
				// Slot 2 must hold a value that checkType can read as an Int32.
				checkType(l,2,out v);
				self.sortingLayerID = v;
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
    static public int GetSortingOrder(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0){
                UnityEngine.Rendering.SortingGroup self = (UnityEngine.Rendering.SortingGroup)checkSelf(l);
				if (self == null)
                {
                    XLog.LogError("GetSortingOrder:Can't find UnityEngine.Rendering.SortingGroup!!!");
                    return 0;
                }
				// Reads the order within the sorting layer.
				System.Int32 ret= self.sortingOrder;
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
    static public int SetSortingOrder(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1){
                UnityEngine.Rendering.SortingGroup self = (UnityEngine.Rendering.SortingGroup)checkSelf(l);
				if (self == null)
                {
                    XLog.LogError("SetSortingOrder:Can't find UnityEngine.Rendering.SortingGroup!!!");
                    return 0;
                }
				System.Int32 v;
				checkType(l,2,out v);
				// Writes the value read from slot 2 to the group's sortingOrder.
				self.sortingOrder = v;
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
		// Opens the table Lua sees as SortingGroup, with Behaviour as its parent, and each
		// addMember below is added to it.
		openTypeTable(l,"SortingGroup","Behaviour");

		
		addMember(l,GetSortingLayerName);
		addMember(l,SetSortingLayerName);
		addMember(l,GetSortingLayerID);
		addMember(l,SetSortingLayerID);
		addMember(l,GetSortingOrder);
		addMember(l,SetSortingOrder);
		
		// Must come after every addMember call, because members are added to the table while it is
		// open.
		closeTable(l);
	}
}
