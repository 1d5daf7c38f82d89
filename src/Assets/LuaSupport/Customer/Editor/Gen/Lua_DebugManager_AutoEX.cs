/*
 * Exposes DebugManager's static logging calls and its GetInstance getter to Lua through SLua. Each
 * wrapper reads its arguments off the Lua stack from slot 2 on, forwards them to DebugManager, and
 * tells Lua how many results to take. reg must run against a Lua state first: it builds the
 * DebugManager type table that holds each wrapper. Errors from argument checks or from the call
 * itself are logged through XLog and end in a zero-result return instead of reaching Lua.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps the class and its members from being stripped by Unity's linker, since no C# code
/// calls these methods directly.
/// </summary>
[Preserve]
public class Lua_DebugManager_AutoEX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int LogError(IntPtr l) {
        try{
            // The first stack slot is neither counted nor read, so arguments begin at index 2. A
            // stack of two values gives argc 1 and calls LogError; any other count falls through
            // to return 0 without logging.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if(argc==1){
                System.String a1;
                checkType(l, 2, out a1);
                DebugManager.LogError(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int LogErrorFormat(IntPtr l) {
        try{
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Only the format string is required. For a stack of four values argc is 3, the string
            // comes from slot 2, and checkParams packs slots 3 and 4 into a two-element array.
            if(argc>=1){
                System.String a1;
                checkType(l, 2, out a1);
                System.Object[] a2;
                checkParams(l,3,out a2);
                DebugManager.LogErrorFormat(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int Log(IntPtr l) {
        try{
            int argc = LuaDLL.lua_gettop(l) - 1;
            if(argc==1){
                System.String a1;
                checkType(l, 2, out a1);
                DebugManager.Log(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int LogFormat(IntPtr l) {
        try{
            int argc = LuaDLL.lua_gettop(l) - 1;
            if(argc>=1){
                System.String a1;
                checkType(l, 2, out a1);
                System.Object[] a2;
                checkParams(l,3,out a2);
                DebugManager.LogFormat(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int LogWarnning(IntPtr l) {
        try{
            int argc = LuaDLL.lua_gettop(l) - 1;
            if(argc==1){
                System.String a1;
                checkType(l, 2, out a1);
                DebugManager.LogWarnning(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
    static public int LogWarnningFormat(IntPtr l) {
        try{
            int argc = LuaDLL.lua_gettop(l) - 1;
            if(argc>=1){
                System.String a1;
                checkType(l, 2, out a1);
                System.Object[] a2;
                checkParams(l,3,out a2);
                DebugManager.LogWarnningFormat(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int GetInstance(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				DebugManager o;
				o=DebugManager.GetInstance();
				// This is the only wrapper in the class that pushes a value, so its return of 1
				// hands the DebugManager instance back to Lua.
				pushValue(l,o);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
        return 0;
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// The empty second argument gives the DebugManager table no parent type, unlike the Drive
		// and EffectMaterial tables. closeTable has to follow the last addMember to finish the
		// table.
		openTypeTable(l,"DebugManager",string.Empty);
		addMember(l,LogError);
		addMember(l,LogErrorFormat);
		addMember(l,Log);
		addMember(l,LogFormat);
		addMember(l,LogWarnning);
		addMember(l,LogWarnningFormat);
        addMember(l,GetInstance);
		closeTable(l);
	}
}
