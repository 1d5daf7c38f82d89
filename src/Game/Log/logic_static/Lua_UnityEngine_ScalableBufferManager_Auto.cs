/*
 * Exposes ScalableBufferManager to Lua through a type table with three functions. Two getters take
 * no arguments and push the current width and height scale factors. ResizeBuffers takes the width
 * and height factors as two floats from slots 2 and 3. Wrong argument counts do nothing, and
 * exceptions are logged by message and swallowed, returning 0.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ScalableBufferManager_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWidthScaleFactor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The property is read as a function call because Lua reaches it only through this
				// getter.
				var ret=UnityEngine.ScalableBufferManager.widthScaleFactor;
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
	static public int GetHeightScaleFactor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				var ret=UnityEngine.ScalableBufferManager.heightScaleFactor;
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
	static public int ResizeBuffers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Both factors must be passed; with one argument the branch is skipped and no resize
			// happens, without any error reaching Lua.
			if(argc==2){
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				UnityEngine.ScalableBufferManager.ResizeBuffers(a1,a2);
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
		openTypeTable(l,"ScalableBufferManager",string.Empty);
		addMember(l,GetWidthScaleFactor);
		addMember(l,GetHeightScaleFactor);
		addMember(l,ResizeBuffers);
		closeTable(l);
	}
}
