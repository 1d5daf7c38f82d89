/*
 * Exposes UnityEngine.Debug's Log, LogWarning and LogError, and their Format variants, to Lua. The
 * plain ones take exactly one argument of any type. The Format ones take a format string and any
 * number of further values, passed on as an object array. All six push nothing and return 0, and
 * an exception is only logged through KEngine.XLog.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Debug_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Log(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// A call with two or more arguments matches no branch and logs nothing.
			if(argc==1){
				System.Object a1;
				checkType(l,2,out a1);
				UnityEngine.Debug.Log(a1);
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
	static public int LogWarning(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Object a1;
				checkType(l,2,out a1);
				UnityEngine.Debug.LogWarning(a1);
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
	static public int LogError(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Object a1;
				checkType(l,2,out a1);
				UnityEngine.Debug.LogError(a1);
				return 0;
			}
		}
		catch(Exception e) {
			// Errors raised while logging are reported through KEngine.XLog, not back through
			// Debug.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogFormat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Only the format string is required. checkParams reads a2 from stack index 3 onward,
			// which for LogFormat("{0}:{1}", 3, 4) means the values at indexes 3 and 4.
			if(argc>=1){
				System.String a1;
				checkType(l,2,out a1);
				System.Object[] a2;
				checkParams(l,3,out a2);
				UnityEngine.Debug.LogFormat(a1,a2);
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
	static public int LogWarningFormat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc>=1){
				System.String a1;
				checkType(l,2,out a1);
				System.Object[] a2;
				checkParams(l,3,out a2);
				UnityEngine.Debug.LogWarningFormat(a1,a2);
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
	static public int LogErrorFormat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc>=1){
				System.String a1;
				checkType(l,2,out a1);
				System.Object[] a2;
				checkParams(l,3,out a2);
				UnityEngine.Debug.LogErrorFormat(a1,a2);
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
		openTypeTable(l,"Debug",string.Empty);
		addMember(l,Log);
		addMember(l,LogWarning);
		addMember(l,LogError);
		addMember(l,LogFormat);
		addMember(l,LogWarningFormat);
		addMember(l,LogErrorFormat);
		closeTable(l);
	}
}
