/*
 * Exposes a few AnimationClip properties to Lua as getter and setter functions. Each function
 * counts the arguments above the self slot, takes the clip from slot 1, then pushes or sets one
 * property. A count that doesn't match, a null clip or a thrown exception each end with 0 results,
 * the last two after an XLog error. reg binds every function into the AnimationClip type table
 * under Motion.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimationClip_Auto : LuaObject {
	public Lua_UnityEngine_AnimationClip_Auto() {}
	/// <summary>
	/// MonoPInvokeCallback lets AOT builds hand this static method to native Lua as a
	/// LuaCSFunction; Preserve keeps code stripping from removing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLength(IntPtr l) {
		try {
			// Slot 1 holds the clip, so clip:GetLength() leaves gettop at 1 and argc at 0.
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				// A null self is logged and returns 0, so Lua gets no result.
				if(self==null) {
					XLog.LogError("GetLength:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				System.Single v;
				v=self.length;
				pushValue(l,v);
				// One result: the float length now on top of the stack.
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		// Reached on a wrong argument count or a caught exception; Lua receives nothing.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFrameRate(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetFrameRate:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				System.Single v;
				v=self.frameRate;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFrameRate(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetFrameRate:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				System.Single v;
				// Slot 2 holds the new rate, so clip:SetFrameRate(30) gives v = 30.
				checkType(l,2,out v);
				self.frameRate=v;
				// Returning 1 hands Lua the stack top, here the 30 it passed in.
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWrapMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetWrapMode:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				UnityEngine.WrapMode v;
				v=self.wrapMode;
				// The enum goes to Lua as its plain int value.
				pushEnum(l,(int)v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetWrapMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetWrapMode:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				UnityEngine.WrapMode v;
				// checkEnum turns the int in slot 2 back into a WrapMode.
				checkEnum(l,2,out v);
				self.wrapMode=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLegacy(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetLegacy:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				System.Boolean v;
				v=self.legacy;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLegacy(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetLegacy:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				System.Boolean v;
				checkType(l,2,out v);
				self.legacy=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEmpty(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.AnimationClip self=(UnityEngine.AnimationClip)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetEmpty:Can't find UnityEngine.AnimationClip!!!");
					return 0;
				}
				System.Boolean v;
				// empty has only this getter bound; there is no setter.
				v=self.empty;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Lua type AnimationClip with parent Motion; each addMember binds one of the functions
		// above.
		openTypeTable(l,"AnimationClip","Motion");
		addMember(l,GetLength);
		addMember(l,GetFrameRate);
		addMember(l,SetFrameRate);
		addMember(l,GetWrapMode);
		addMember(l,SetWrapMode);
		addMember(l,GetLegacy);
		addMember(l,SetLegacy);
		addMember(l,GetEmpty);
		closeTable(l);
	}
}
