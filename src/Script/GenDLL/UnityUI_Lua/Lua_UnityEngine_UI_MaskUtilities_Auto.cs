/*
 * Exposes the static helpers of Unity UI's MaskUtilities to Lua scripts through SLua. Each wrapper
 * counts the Lua arguments, converts stack slots from index 2 onward to C# types, forwards them to
 * MaskUtilities and pushes any result. reg builds a Lua table named MaskUtilities that holds the
 * seven wrappers, so it must run on a Lua state before scripts can call them. Wrappers return 1
 * after a successful call, and 0 when the argument count matches no form or an exception is
 * logged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_MaskUtilities_Auto : LuaObject {
	public Lua_UnityEngine_UI_MaskUtilities_Auto() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Notify2DMaskStateChanged(IntPtr l) {
		try {
			// The first stack slot is left out of the count and arguments are read from slot 2 on.
			// A Lua call passing one component gives gettop 2 and argc 1.
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.Component a1;
			checkType<UnityEngine.Component>(l,2,out a1);
			UnityEngine.UI.MaskUtilities.Notify2DMaskStateChanged(a1);
			return 1;
			}
		}
		catch(Exception e) {
			// Any exception from argument conversion or from the Unity call is caught here. Only
			// its message is logged, and returning 0 gives Lua no results instead of raising a Lua
			// error.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when argc is not 1: nothing is called, nothing is logged, and Lua gets no
		// results.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int NotifyStencilStateChanged(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.Component a1;
			checkType<UnityEngine.Component>(l,2,out a1);
			UnityEngine.UI.MaskUtilities.NotifyStencilStateChanged(a1);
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
	[UnityEngine.Scripting.PreserveAttribute]
	static public int FindRootSortOverrideCanvas(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.Transform a1;
			checkType<UnityEngine.Transform>(l,2,out a1);
			UnityEngine.Transform ret=UnityEngine.UI.MaskUtilities.FindRootSortOverrideCanvas(a1);
			// The Transform found by MaskUtilities is pushed as the single result.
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
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetStencilDepth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Two arguments are required. Slot 2 becomes the first Transform and slot 3 the
			// second, in the order GetStencilDepth takes them.
			if(argc==2){
			UnityEngine.Transform a1;
			checkType<UnityEngine.Transform>(l,2,out a1);
			UnityEngine.Transform a2;
			checkType<UnityEngine.Transform>(l,3,out a2);
			System.Int32 ret=UnityEngine.UI.MaskUtilities.GetStencilDepth(a1,a2);
			// The int depth goes back to Lua as a number.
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
	[UnityEngine.Scripting.PreserveAttribute]
	static public int IsDescendantOrSelf(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
			UnityEngine.Transform a1;
			checkType<UnityEngine.Transform>(l,2,out a1);
			UnityEngine.Transform a2;
			checkType<UnityEngine.Transform>(l,3,out a2);
			System.Boolean ret=UnityEngine.UI.MaskUtilities.IsDescendantOrSelf(a1,a2);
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
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetRectMaskForClippable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.UI.IClippable a1;
			checkType<UnityEngine.UI.IClippable>(l,2,out a1);
			UnityEngine.UI.RectMask2D ret=UnityEngine.UI.MaskUtilities.GetRectMaskForClippable(a1);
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
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetRectMasksForClip(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
			UnityEngine.UI.RectMask2D a1;
			checkType<UnityEngine.UI.RectMask2D>(l,2,out a1);
			System.Collections.Generic.List<UnityEngine.UI.RectMask2D> a2;
			// The list is an output argument: MaskUtilities fills the List object passed in from
			// Lua, and no separate result is pushed.
			checkType<System.Collections.Generic.List<UnityEngine.UI.RectMask2D>>(l,3,out a2);
			UnityEngine.UI.MaskUtilities.GetRectMasksForClip(a1,a2);
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// The empty parent name registers MaskUtilities as a table with no base type entry.
		openTypeTable(l,"MaskUtilities",string.Empty);
		addMember(l,Notify2DMaskStateChanged);
		addMember(l,NotifyStencilStateChanged);
		addMember(l,FindRootSortOverrideCanvas);
		addMember(l,GetStencilDepth);
		addMember(l,IsDescendantOrSelf);
		addMember(l,GetRectMaskForClippable);
		addMember(l,GetRectMasksForClip);
		// closeTable finishes the table opened above, so every addMember call must come between
		// the two.
		closeTable(l);
	}
}
