/*
 * Exposes the static JunhaiIosSDK calls to Lua. Each wrapper checks the argument count, reads
 * typed arguments from the stack and forwards them to the matching static method; IsInitSuccess
 * and GetChannel also push the method's result back. Every wrapper subtracts one from the stack
 * top, so index 1 is never read as an argument and real arguments start at index 2. On a count
 * mismatch or a caught exception the wrapper returns 0, so Lua gets no results instead of an
 * error. These functions are reachable from scripts only once reg has run against the Lua state.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_JunhaiIosSDK_AutoEX : LuaObject {

/// <summary>
/// MonoPInvokeCallback lets this static method be passed to native Lua as a callback under
/// ahead-of-time compilation. Preserve keeps it from being stripped, since it is referenced only
/// through reg.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[Preserve]
    static public int IsInitSuccess(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
					var ret=JunhaiIosSDK.IsInitSuccess();
					// The SDK's init result is pushed, and returning 1 tells Lua that one result
					// is on the stack.
					pushValue(l,ret);
					return 1;
				}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
        // Reached when the argument count is not zero: Lua receives no result and no error.
        return 0;
    }
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[Preserve]
    static public int Init(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
					JunhaiIosSDK.Init();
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
    static public int Login(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
					JunhaiIosSDK.Login();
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
    static public int OnLoginRsp(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 3){
					string a1;checkType(l,2,out a1);
					string a2;checkType(l,3,out a2);
					string a3;checkType(l,4,out a3);
					JunhaiIosSDK.OnLoginRsp(a1,a2,a3);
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
    static public int Logout(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
					JunhaiIosSDK.Logout();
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
    static public int GetChannel(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0){
					var ret=JunhaiIosSDK.GetChannel();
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
[Preserve]
    static public int Pay(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The eleven arguments occupy stack indices 2 to 12 and each index is read as a
				// fixed type. Index 10 is read as an int, index 11 as a float and the rest as
				// strings, so the Lua caller must keep this order.
				if (argc == 11){
					string a1;checkType(l,2,out a1);
					string a2;checkType(l,3,out a2);
					string a3;checkType(l,4,out a3);
					string a4;checkType(l,5,out a4);
					string a5;checkType(l,6,out a5);
					string a6;checkType(l,7,out a6);
					string a7;checkType(l,8,out a7);
					string a8;checkType(l,9,out a8);
					int a9;checkType(l,10,out a9);
					float a10;checkType(l,11,out a10);
					string a11;checkType(l,12,out a11);
					JunhaiIosSDK.Pay(a1,a2,a3,a4,a5,a6,a7,a8,a9,a10,a11);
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
    static public int SendUserInfo(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The nine arguments sit at indices 2 to 10. All are strings except the fourth
				// (index 5), which is read as an int.
				if (argc == 9){
					string a1;checkType(l,2,out a1);
					string a2;checkType(l,3,out a2);
					string a3;checkType(l,4,out a3);
					int a4;checkType(l,5,out a4);
					string a5;checkType(l,6,out a5);
					string a6;checkType(l,7,out a6);
					string a7;checkType(l,8,out a7);
					string a8;checkType(l,9,out a8);
					string a9;checkType(l,10,out a9);
					JunhaiIosSDK.SendUserInfo(a1,a2,a3,a4,a5,a6,a7,a8,a9);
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
		// Builds a Lua type table named JunhaiIosSDK with MonoBehaviour given as its parent name.
		// Every addMember must run between openTypeTable and closeTable.
		openTypeTable(l,"JunhaiIosSDK","MonoBehaviour");
		addMember(l,IsInitSuccess);
		addMember(l,Init);
		addMember(l,Login);
		addMember(l,OnLoginRsp);
		addMember(l,Logout);
		addMember(l,GetChannel);
		addMember(l,Pay);
		addMember(l,SendUserInfo);
		closeTable(l);
	}
}
