/*
 * Exposes a UnityEngine.RectOffset to Lua through static callbacks that each check the Lua
 * argument count, resolve the receiver with checkSelf, do one property access or method call, and
 * push any result back onto the Lua stack. reg builds the Lua type table named RectOffset by
 * opening it, adding the thirteen callbacks and closing it, so it must run before Lua code can
 * call any of them. Every callback catches exceptions and logs them through XLog instead of
 * letting them reach the native Lua runtime, returning 0 in that case.
 */
using System;
using System.Collections.Generic;
using KEngine;
using SLua;
using UnityEngine.Scripting;
/// <summary>
/// Preserve keeps this class and its members from being removed by Unity's managed code stripping.
/// </summary>
[Preserve]
public class Lua_UnityEngine_RectOffset_Auto : LuaObject {

    static private LuaCSFunction getLeftFunction;
    static private LuaCSFunction setLeftFunction;
    static private LuaCSFunction getRightFunction;
    static private LuaCSFunction setRightFunction;
    static private LuaCSFunction getTopFunction;
    static private LuaCSFunction setTopFunction;
    static private LuaCSFunction getBottomFunction;
    static private LuaCSFunction setBottomFunction;
    static private LuaCSFunction getHorizontalFunction;
    static private LuaCSFunction getVerticalFunction;
    static private LuaCSFunction addFunction;
    static private LuaCSFunction removeFunction;
    static private LuaCSFunction toStringFunction;

    public Lua_UnityEngine_RectOffset_Auto() {}
    /// <summary>
    /// MonoPInvokeCallback lets AOT platforms such as IL2CPP hand this static method to native Lua
    /// as a function pointer; the returned int is the number of values the caller receives.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
static public int  GetLeft(IntPtr l) {
	try {
		// lua_gettop returns the number of stack slots, and the receiver takes one, so count - 1
		// is the number of Lua arguments: r:GetLeft() gives 1 slot, so 0 arguments, and this
		// branch runs.
		int count = LuaDLL.lua_gettop(l);
            if(count - 1 == 0){
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		// A missing receiver is logged and the call returns no values, so a Lua assignment from it
		// gets nil.
		if(self==null) {
			XLog.LogError("GetLeft:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
		v=self.left;
		pushValue(l,v);
		return 1;
		}
	}
	catch(Exception e) {
		XLog.LogError(e.Message);
		return 0;
	}
	// Reached only when the argument count does not match; Lua gets no values and no Lua error is
	// raised.
	return 0;
}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
static public int  SetLeft(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                // A setter needs exactly one argument after the receiver, e.g. r:SetLeft(5) leaves
                // 2 slots, so count - 1 is 1.
                if (count - 1 == 1) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("SetLeft:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
                // Slot 1 holds the receiver, so the new value is read from slot 2.
                checkType(l, 2, out v);
		self.left=v;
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
static public int  GetRight(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 0) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("GetRight:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
		v=self.right;
		pushValue(l,v);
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
static public int  SetRight(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 1) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("SetRight:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
                checkType(l, 2, out v);
		self.right=v;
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
static public int  GetTop(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 0) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("GetTop:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
		v=self.top;
		pushValue(l,v);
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
static public int  SetTop(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 1) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("SetTop:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
                checkType(l, 2, out v);
		self.top=v;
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
static public int  GetBottom(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 0) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("GetBottom:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
		v=self.bottom;
		pushValue(l,v);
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
static public int  SetBottom(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 1) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("SetBottom:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
                checkType(l, 2, out v);
		self.bottom=v;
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
static public int  GetHorizontal(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 0) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("GetHorizontal:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
		// horizontal is left + right, e.g. left 2 and right 3 give 5; only a getter is wrapped for
		// it.
		v=self.horizontal;
		pushValue(l,v);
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
static public int  GetVertical(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 0) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("GetVertical:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		System.Int32 v;
		// vertical is top + bottom, e.g. top 1 and bottom 4 give 5.
		v=self.vertical;
		pushValue(l,v);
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
static public int  Add(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 1) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("Add:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		UnityEngine.Rect arg0;
		// The Rect argument is a value type, so it is read from slot 2 with checkValueType rather
		// than checkType.
		checkValueType(l,2,out arg0);
		// Add grows the rect outward by the offsets: with left 2, right 3, top 1, bottom 4,
		// Rect(0,0,10,10) becomes Rect(-2,-1,15,15).
		UnityEngine.Rect ret=self.Add(arg0);
		// Casting to object makes overload resolution pick the object form of pushValue for the
		// Rect struct.
		pushValue(l,(object)ret);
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
static public int  Remove(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 1) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("Remove:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		UnityEngine.Rect arg0;
		checkValueType(l,2,out arg0);
		// Remove shrinks the rect inward: with the same offsets, Rect(0,0,10,10) becomes
		// Rect(2,1,5,5).
		UnityEngine.Rect ret=self.Remove(arg0);
		pushValue(l,(object)ret);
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
static public int  ToString(IntPtr l) {
	try {
		int count = LuaDLL.lua_gettop(l);
                if (count - 1 == 0) {
		UnityEngine.RectOffset self = (UnityEngine.RectOffset)checkSelf(l);
		if(self==null) {
			XLog.LogError("ToString:Can't find UnityEngine.RectOffset!!!");
			return 0;
		}
		// The text comes from RectOffset's own ToString, not from this wrapper.
		System.String ret=self.ToString();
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
	openTypeTable(l,"RectOffset",string.Empty);
	addMember(l,GetLeft);
	addMember(l,SetLeft);
	addMember(l,GetRight);
	addMember(l,SetRight);
	addMember(l,GetTop);
	addMember(l,SetTop);
	addMember(l,GetBottom);
	addMember(l,SetBottom);
	addMember(l,GetHorizontal);
	addMember(l,GetVertical);
	addMember(l,Add);
	addMember(l,Remove);
	addMember(l,ToString);
	// Closing the table ends registration; any addMember placed after this line would fall outside
	// the RectOffset table.
	closeTable(l);
}
}
