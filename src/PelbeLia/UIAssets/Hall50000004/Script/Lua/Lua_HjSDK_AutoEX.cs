/*
 * Exposes the static HjSDK calls to Lua through SLua. reg builds a type table named HjSDK,
 * parented to MonoBehaviour, and adds one wrapper per call; each wrapper runs when Lua invokes
 * that member. A wrapper counts the arguments after the first stack slot, reads them from index 2
 * upward, forwards them to HjSDK and, for calls with a result, pushes that value back. When the
 * argument count matches no branch, the wrapper returns 0 without logging. When HjSDK throws, the
 * message goes to XLog and the wrapper also returns 0, so Lua gets no results instead of a raised
 * error.
 */
using System;
using SLua;
using KEngine;
/// <summary>
/// Preserve keeps Unity's code stripping from removing this class and its members even when no C#
/// code calls them directly.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute()]
public class Lua_HjSDK_AutoEX : LuaObject{
	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback so AOT builds can hand it to the
	/// Lua runtime as a function pointer; the int returned tells Lua how many values on the stack
	/// are results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int IsInitSuccess(IntPtr l) {
		 try{
			// The first stack slot is not counted, so argc is the number of real arguments, and
			// any arguments are read from stack index 2 on. Example: a call with no arguments
			// leaves one slot, so gettop is 1 and argc is 0.
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.IsInitSuccess();
			  // The bool becomes a Lua boolean on top of the stack, and returning 1 hands exactly
			  // that one value to the caller.
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		// Reached when argc is not 0, for example when Lua passes an extra argument; nothing is
		// logged and no result is returned.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Init(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.Init();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Login(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.Login();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Logout(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.Logout();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SwitchAccount(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.SwitchAccount();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetChannel(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				string _GenPinvoke = HjSDK.GetChannel();
			  // The channel string from HjSDK is pushed as the single Lua result.
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int AntiAddictionQuery(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.AntiAddictionQuery();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int HasAntiAddictionQuery(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.HasAntiAddictionQuery();
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Pay(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 // Pay requires exactly 11 arguments, so lua_gettop must return 12 once the first slot
			 // is included; any other count skips the call and returns 0 without logging.
			 if( argc == 11 ) { 
			  System.String arg0;
			  // Arguments map to stack indices 2 through 12 in order, so arg0 is at index 2 and
			  // arg10 at index 12; all are strings except arg8, read as an Int32 at index 10, and
			  // arg9, read as a Single at index 11.
			  checkType(l,2,out arg0);
			  System.String arg1;
			  checkType(l,3,out arg1);
			  System.String arg2;
			  checkType(l,4,out arg2);
			  System.String arg3;
			  checkType(l,5,out arg3);
			  System.String arg4;
			  checkType(l,6,out arg4);
			  System.String arg5;
			  checkType(l,7,out arg5);
			  System.String arg6;
			  checkType(l,8,out arg6);
			  System.String arg7;
			  checkType(l,9,out arg7);
			  System.Int32 arg8;
			  checkType(l,10,out arg8);
			  System.Single arg9;
			  checkType(l,11,out arg9);
			  System.String arg10;
			  checkType(l,12,out arg10);
				// The eleven values reach HjSDK.Pay in the order they were read, so the Lua
				// caller's argument order decides which parameter each value fills.
				HjSDK.Pay(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int IsShowUserCenter(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.IsShowUserCenter();
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int EnterUserCenter(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.EnterUserCenter();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int CanOpenBBS(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.CanOpenBBS();
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ShowBBS(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.ShowBBS();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Other(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.Other();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SendUserInfo(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 // SendUserInfo needs exactly 9 arguments, a gettop of 10, read from indices 2 to 10;
			 // arg3 at index 5 is the one Int32 and the rest are strings.
			 if( argc == 9 ) { 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  System.String arg1;
			  checkType(l,3,out arg1);
			  System.String arg2;
			  checkType(l,4,out arg2);
			  System.Int32 arg3;
			  checkType(l,5,out arg3);
			  System.String arg4;
			  checkType(l,6,out arg4);
			  System.String arg5;
			  checkType(l,7,out arg5);
			  System.String arg6;
			  checkType(l,8,out arg6);
			  System.String arg7;
			  checkType(l,9,out arg7);
			  System.String arg8;
			  checkType(l,10,out arg8);
				// The nine values are forwarded in read order, matching the Lua argument positions
				// one to one.
				HjSDK.SendUserInfo(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int InitWELTEVELConfig(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.InitWELTEVELConfig();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetWELTEVELConfigJson(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				string _GenPinvoke = HjSDK.GetWELTEVELConfigJson();
			  // The JSON text is pushed as a plain string; any parsing is left to the Lua side.
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int IsCanControlFlowView(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.IsCanControlFlowView();
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int CreateFlowView(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.CreateFlowView();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RemoveFlowView(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.RemoveFlowView();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int HasYSDKVPlayer(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.HasYSDKVPlayer();
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ShowYSDKVPlayer(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.ShowYSDKVPlayer();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int HasWeltevelCostomService(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				bool _GenPinvoke = HjSDK.HasWeltevelCostomService();
			  pushValue(l, _GenPinvoke);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int WeltevelCostomService(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 0 ) { 
				HjSDK.WeltevelCostomService();
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute()]
	static public void reg(IntPtr l) {
		// openTypeTable starts the HjSDK type table with MonoBehaviour as its parent; every
		// addMember must come after it and before closeTable, which finishes the registration.
		openTypeTable(l,"HjSDK","MonoBehaviour");
		// Each wrapper added below becomes callable from Lua through this table; a wrapper missing
		// from this list stays unreachable from Lua.
		addMember(l,IsInitSuccess);
		addMember(l,Init);
		addMember(l,Login);
		addMember(l,Logout);
		addMember(l,SwitchAccount);
		addMember(l,GetChannel);
		addMember(l,AntiAddictionQuery);
		addMember(l,HasAntiAddictionQuery);
		addMember(l,Pay);
		addMember(l,IsShowUserCenter);
		addMember(l,EnterUserCenter);
		addMember(l,CanOpenBBS);
		addMember(l,ShowBBS);
		addMember(l,Other);
		addMember(l,SendUserInfo);
		addMember(l,InitWELTEVELConfig);
		addMember(l,GetWELTEVELConfigJson);
		addMember(l,IsCanControlFlowView);
		addMember(l,CreateFlowView);
		addMember(l,RemoveFlowView);
		addMember(l,HasYSDKVPlayer);
		addMember(l,ShowYSDKVPlayer);
		addMember(l,HasWeltevelCostomService);
		addMember(l,WeltevelCostomService);
		closeTable(l);
	}
}
