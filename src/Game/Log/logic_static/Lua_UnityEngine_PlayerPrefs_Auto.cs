/*
 * Exposes the static PlayerPrefs calls to Lua as ten functions in a type table named PlayerPrefs,
 * built by reg. Each wrapper skips stack slot 1 and counts the values after it as arguments. It
 * converts them with checkType, forwards them to UnityEngine.PlayerPrefs, and returns how many
 * values it pushed: 1 for the getters and HasKey, 0 for setters, deletes and Save. A call with an
 * argument count that no branch expects does nothing and returns 0. Any exception is logged by its
 * message only, also returns 0, and never reaches Lua as an error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_PlayerPrefs_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetInt(IntPtr l) {
		try {
			// lua_gettop counts every stack value and the 1 subtracted is the receiver in slot 1.
			// A call with a key and a value therefore has gettop 3 and argc 2, and the arguments
			// are read from slots 2 and 3.
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				UnityEngine.PlayerPrefs.SetInt(a1,a2);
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
	static public int GetInt(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// With one argument, the engine's own default is returned for a missing key. The
			// two-argument branch below instead uses a caller-chosen default taken from slot 3.
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				var ret=UnityEngine.PlayerPrefs.GetInt(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				var ret=UnityEngine.PlayerPrefs.GetInt(a1,a2);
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
	static public int SetFloat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				// The value is stored as a 32-bit float, so a Lua number such as 0.1 comes back
				// from GetFloat only to float precision.
				System.Single a2;
				checkType(l,3,out a2);
				UnityEngine.PlayerPrefs.SetFloat(a1,a2);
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
	static public int GetFloat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				var ret=UnityEngine.PlayerPrefs.GetFloat(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				var ret=UnityEngine.PlayerPrefs.GetFloat(a1,a2);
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
	static public int SetString(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				UnityEngine.PlayerPrefs.SetString(a1,a2);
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
	static public int GetString(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Same one-or-two argument split as GetInt: a key alone, or a key plus a fallback
			// string from slot 3.
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				var ret=UnityEngine.PlayerPrefs.GetString(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				var ret=UnityEngine.PlayerPrefs.GetString(a1,a2);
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
	static public int HasKey(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				var ret=UnityEngine.PlayerPrefs.HasKey(a1);
				// Pushes a Lua boolean telling whether the key exists, so Lua can tell a missing
				// key apart from a stored default value.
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
	static public int DeleteKey(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.PlayerPrefs.DeleteKey(a1);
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
	static public int DeleteAll(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Only a call with no arguments clears the store; any extra argument makes it a silent
			// no-op, as for Save below.
			if(argc==0){
				UnityEngine.PlayerPrefs.DeleteAll();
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
	static public int Save(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.PlayerPrefs.Save();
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
		// openTypeTable starts the PlayerPrefs table with an empty parent name, and closeTable
		// ends it. Each addMember between them adds one wrapper, so all ten functions must be
		// added before closeTable.
		openTypeTable(l,"PlayerPrefs",string.Empty);
		addMember(l,SetInt);
		addMember(l,GetInt);
		addMember(l,SetFloat);
		addMember(l,GetFloat);
		addMember(l,SetString);
		addMember(l,GetString);
		addMember(l,HasKey);
		addMember(l,DeleteKey);
		addMember(l,DeleteAll);
		addMember(l,Save);
		closeTable(l);
	}
}
