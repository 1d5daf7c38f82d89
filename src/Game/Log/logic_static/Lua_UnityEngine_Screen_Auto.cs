/*
 * Exposes Screen to Lua through a type table of five functions. Getters cover width, height and
 * orientation, and setters cover resolution and orientation, so Lua uses these properties through
 * function calls rather than fields. Each wrapper counts the arguments after stack slot 1 and acts
 * only on the exact count it expects. On any other count, or on an exception, it pushes nothing
 * and returns 0.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Screen_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				var ret=UnityEngine.Screen.width;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				var ret=UnityEngine.Screen.height;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetResolution(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Exactly three arguments are needed: width and height as integers in slots 2 and 3,
			// then the fullscreen flag as a boolean in slot 4.
			if(argc==3){
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				UnityEngine.Screen.SetResolution(a1,a2,a3);
				return 0;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetOrientation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The orientation is pushed as its integer value, which matches the numbers in the
				// ScreenOrientation enum table.
				pushEnum(l,(int)UnityEngine.Screen.orientation);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetOrientation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.ScreenOrientation v;
				// checkEnum reads slot 2 as a ScreenOrientation before the assignment, so an
				// exception there skips the assignment entirely.
				checkEnum(l,2,out v);
				UnityEngine.Screen.orientation=v;
				return 0;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"Screen",string.Empty);
		addMember(l,GetWidth);
		addMember(l,GetHeight);
		addMember(l,SetResolution);
		addMember(l,GetOrientation);
		addMember(l,SetOrientation);
		closeTable(l);
	}
}
