/*
 * Exposes four members of a Unity DownloadHandler to Lua as C functions: Dispose, plus getters for
 * isDone, data and text. Each wrapper fetches the handler from the bottom Lua stack slot with
 * checkSelf and accepts no further arguments. It then pushes the property value and returns the
 * count of results. reg installs all four wrappers into a type table for Lua scripts to use.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Networking_DownloadHandler_Auto : LuaObject {
	public Lua_UnityEngine_Networking_DownloadHandler_Auto() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Dispose(IntPtr l) {
		try {
			// Slot 1 holds the handler itself, so argc counts only the extra arguments; any call
			// with extra arguments skips the body and returns 0 without logging.
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Networking.DownloadHandler self=(UnityEngine.Networking.DownloadHandler)checkSelf(l);
				if(self==null) {
					XLog.LogError("Dispose:Can't find UnityEngine.Networking.DownloadHandler!!!");
					return 0;
				}
				self.Dispose();
				return 1;
            }
		}
		catch(Exception e) {
			// Errors from the cast or from the handler are logged by message only, and the call
			// reports zero results instead of raising a Lua error.
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsDone(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Networking.DownloadHandler self=(UnityEngine.Networking.DownloadHandler)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetIsDone:Can't find UnityEngine.Networking.DownloadHandler!!!");
					return 0;
				}
				System.Boolean v;
				v=self.isDone;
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
	static public int GetData(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Networking.DownloadHandler self=(UnityEngine.Networking.DownloadHandler)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetData:Can't find UnityEngine.Networking.DownloadHandler!!!");
					return 0;
				}
				System.Byte[] v;
				v=self.data;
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
	static public int GetText(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Networking.DownloadHandler self=(UnityEngine.Networking.DownloadHandler)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetText:Can't find UnityEngine.Networking.DownloadHandler!!!");
					return 0;
				}
				System.String v;
				v=self.text;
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
		// This must be matched by closeTable after the addMember calls, which place the wrappers
		// into the table opened here.
		openTypeTable(l,"DownloadHandler",string.Empty);
		addMember(l,Dispose);
		addMember(l,GetIsDone);
		addMember(l,GetData);
		addMember(l,GetText);
		closeTable(l);
	}
}
