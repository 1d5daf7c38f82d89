/*
 * Exposes RMI.CLuaCdeOutgoing to Lua through SLua. reg builds a type table named CLuaCdeOutgoing
 * holding five wrapper functions. When Lua calls a wrapper, it checks the stack size, reads the
 * receiver and arguments from fixed stack slots, and forwards them to the matching C# method. Each
 * wrapper returns 0 to Lua on a wrong argument count, a missing receiver or an exception, and logs
 * only the last two.
 */
using UnityEngine;
using System;
using SLua;

[UnityEngine.Scripting.PreserveAttribute]
public class Lua_RMI_CLuaCdeOutgoing_Manual : LuaObject {
	static LuaCSFunction cachedFunction1;
	static LuaCSFunction cachedFunction2;
	static LuaCSFunction cachedFunction3;
	static LuaCSFunction cachedFunction4;
	static LuaCSFunction cachedFunction5;
	public Lua_RMI_CLuaCdeOutgoing_Manual() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int sharedLuaCdeOutgoing(IntPtr l){
	 try{
	 // Slot 1 is not counted as an argument, so exactly one stack value is required here; a call
	 // with nothing on the stack gives argCount -1 and falls through to return 0.
	 int argCount = LuaDLL.lua_gettop(l) - 1;
	 if (argCount == 0)
	 {
	 // Hands the object from the static accessor to Lua via pushValue, which is why this path
	 // reports one result.
	 RMI.CLuaCdeOutgoing outgoing = RMI.CLuaCdeOutgoing.sharedLuaCdeOutgoing();
	 pushValue(l, outgoing);
	 #region  exit
		return 1;
	#endregion 
	 }
	 }catch(Exception e){
	 // Only the exception message is logged, so the stack trace is lost.
	 KEngine.XLog.LogError(e.Message);
	 return 0;
	 }
	 return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int invokeAsyncInAMIO(IntPtr l){
	 try{
	 int argCount = LuaDLL.lua_gettop(l) - 1;
	 if (argCount == 4)
	 {
	 // The receiver comes from slot 1; the four arguments follow in slots 2 to 5 as int, int,
	 // string, string.
	 RMI.CLuaCdeOutgoing self = (RMI.CLuaCdeOutgoing)checkSelf(l); if (self == null) { UnityEngine.Debug.LogError("Can't find RMI.CLuaCdeOutgoing!!!"); return 0; }
	 int first = 0;
		checkType(l,2, out first);
	 int second = 0;
		checkType(l,3, out second);
	 string third = null;
		checkType(l,4, out third);
	 string fourth = null;
		checkType(l,5, out fourth);
		// Any exception raised while reading slots or running the call is caught below, logged,
		// and turned into a return of 0.
		self.invokeAsyncInAMIO(first,second,third,fourth);
	 #region  exit
		return 1;
	#endregion 
	 }
	 }catch(Exception e){
	 KEngine.XLog.LogError(e.Message);
	 return 0;
	 }
	 return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int invokeAsyncInAMIF(IntPtr l){
	 try{
	 int argCount = LuaDLL.lua_gettop(l) - 1;
	 if (argCount == 0)
	 {
	 // Same receiver check as the other wrappers; with no extra arguments the call is forwarded
	 // directly.
	 RMI.CLuaCdeOutgoing self = (RMI.CLuaCdeOutgoing)checkSelf(l); if (self == null) { UnityEngine.Debug.LogError("Can't find RMI.CLuaCdeOutgoing!!!"); return 0; }
		self.invokeAsyncInAMIF();
	 #region  exit
		return 1;
	#endregion 
	 }
	 }catch(Exception e){
	 KEngine.XLog.LogError(e.Message);
	 return 0;
	 }
	 return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int perpareInvoke(IntPtr l){
	 try{
	 int argCount=LuaDLL.lua_gettop(l) - 1;
	 // Slots 2 and 3 must hold Lua functions, which luaS_tofunction turns into integer handles; a
	 // handle of 0 aborts silently before anything is invoked.
	 if (argCount == 4) { RMI.CLuaCdeOutgoing self = (RMI.CLuaCdeOutgoing)checkSelf(l); if (self == null) { UnityEngine.Debug.LogError("Can't find RMI.CLuaCdeOutgoing!!!"); return 0; } int firstFunction=LuaDLL.luaS_tofunction(l,2); if (firstFunction==0){ return 0; } int secondFunction=LuaDLL.luaS_tofunction(l,3); if (secondFunction==0){ return 0; } int intArg = 0;
		checkType(l,4, out intArg);
	 ushort shortArg = 0;
		// Slot 5 is read as a ushort, unlike the int read from slot 4.
		checkType(l,5, out shortArg);
		self.perpareInvoke(firstFunction,secondFunction,intArg,shortArg);
	 #region  exit
		return 1;
	#endregion 
	 }
	 }catch(Exception e){
	 KEngine.XLog.LogError(e.Message);
	 return 0;
	 }
	 return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int clear(IntPtr l){
	 try{
	 int argCount = LuaDLL.lua_gettop(l) - 1;
	 if (argCount == 0)
	 {
	 RMI.CLuaCdeOutgoing self = (RMI.CLuaCdeOutgoing)checkSelf(l); if (self == null) { UnityEngine.Debug.LogError("Can't find RMI.CLuaCdeOutgoing!!!"); return 0; }
		self.clear();
	 #region  exit
		return 1;
	#endregion 
	 }
	 }catch(Exception e){
	 KEngine.XLog.LogError(e.Message);
	 return 0;
	 }
	 return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// Opens the table under which the five wrappers below are added in order; closeTable must
		// follow the last addMember.
		openTypeTable(l,"CLuaCdeOutgoing", string.Empty);
		addMember(l,new LuaCSFunction(sharedLuaCdeOutgoing));
		addMember(l,new LuaCSFunction(invokeAsyncInAMIO));
		addMember(l,new LuaCSFunction(invokeAsyncInAMIF));
		addMember(l,new LuaCSFunction(perpareInvoke));
		addMember(l,new LuaCSFunction(clear));
		closeTable(l);
	}
}
