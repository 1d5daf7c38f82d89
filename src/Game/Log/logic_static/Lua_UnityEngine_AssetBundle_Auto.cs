/*
 * Exposes five AssetBundle calls to Lua: LoadFromFile and LoadFromFileAsync as static calls, and
 * LoadAsset, LoadAssetAsync and Unload on a bundle read with checkSelf. Each wrapper counts the
 * Lua arguments, picks the overload that matches that count, converts the arguments with
 * checkType, pushes any result and returns how many values it pushed. reg adds the five functions
 * to an AssetBundle type table whose parent is named Object.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AssetBundle_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadFromFile(IntPtr l) {
		try {
			// The first stack slot is left out of the count, so argument one is read from index 2;
			// a call with one argument leaves 2 values on the stack and gives argc 1.
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				var ret=UnityEngine.AssetBundle.LoadFromFile(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			// An exception is logged with its message only, and the function returns 0, so Lua
			// gets no result and no error from here.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		// Any other argument count falls through to this line: nothing is pushed and Lua sees no
		// return value.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadFromFileAsync(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				var ret=UnityEngine.AssetBundle.LoadFromFileAsync(a1);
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
	static public int LoadAsset(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.AssetBundle self=(UnityEngine.AssetBundle)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("LoadAsset:Can't find UnityEngine.AssetBundle!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.LoadAsset(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				UnityEngine.AssetBundle self=(UnityEngine.AssetBundle)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("LoadAsset:Can't find UnityEngine.AssetBundle!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				System.Type a2;
				checkType(l,3,out a2);
				var ret=self.LoadAsset(a1,a2);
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
	static public int LoadAssetAsync(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.AssetBundle self=(UnityEngine.AssetBundle)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("LoadAssetAsync:Can't find UnityEngine.AssetBundle!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				var ret=self.LoadAssetAsync(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				UnityEngine.AssetBundle self=(UnityEngine.AssetBundle)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("LoadAssetAsync:Can't find UnityEngine.AssetBundle!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				System.Type a2;
				checkType(l,3,out a2);
				var ret=self.LoadAssetAsync(a1,a2);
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
	static public int Unload(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.AssetBundle self=(UnityEngine.AssetBundle)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("Unload:Can't find UnityEngine.AssetBundle!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l,2,out a1);
				self.Unload(a1);
				// Unload returns nothing, so no value is pushed and the count is 0.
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
		openTypeTable(l,"AssetBundle","Object");
		addMember(l,LoadFromFile);
		addMember(l,LoadFromFileAsync);
		addMember(l,LoadAsset);
		addMember(l,LoadAssetAsync);
		addMember(l,Unload);
		closeTable(l);
	}
}
