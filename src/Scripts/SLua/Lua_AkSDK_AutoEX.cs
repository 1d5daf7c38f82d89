/*
 * Exposes static AkSDK calls to Lua through SLua. No receiver is read: each wrapper subtracts one
 * from the stack size and checks the result against its parameter count. It then reads arguments
 * from stack index 2 onward with checkType and forwards them in order to the matching AkSDK
 * method. The query wrappers push their bool or string result back, and the others report 1 after
 * the call. A count mismatch or a caught exception returns 0, and reg registers all fourteen
 * wrappers in one type table.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using UnityEngine;
[Preserve]
public class Lua_AkSDK_AutoEX : LuaObject
{
	static LuaCSFunction isInitSuccessFunc;
	static LuaCSFunction initFunc;
	static LuaCSFunction loginFunc;
	static LuaCSFunction logoutFunc;
	static LuaCSFunction payFunc;
	static LuaCSFunction createRoleFunc;
	static LuaCSFunction enterGameFunc;
	static LuaCSFunction roleUpLevelFunc;
	static LuaCSFunction runExtendedFunctionFunc;
	static LuaCSFunction getGameIdFunc;
	static LuaCSFunction getGamePkgFunc;
	static LuaCSFunction getPartnerIdFunc;
	static LuaCSFunction getChannelIdFunc;
	static LuaCSFunction getSubChannelIdFunc;
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int IsInitSuccess(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Stack slot 1 is never read here, so a call needs exactly one value on the stack:
			// count 1 gives count-1 of 0.
			if(count-1==0)
			{
				bool v=AkSDK.IsInitSuccess();
				// pushValue places the bool on the Lua stack, and returning 1 tells Lua to take it
				// as the single result.
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e)
		{
			// Any exception from AkSDK is caught here and logged by its message only. It becomes a
			// 0 return, so Lua scripts see no error from a failed call.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Init(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				AkSDK.Init();
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Login(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				AkSDK.Login();
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Logout(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				AkSDK.Logout();
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Pay(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Eleven parameters occupy stack indices 2 through 12, so the stack must hold exactly
			// 12 values. A call that leaves out submitShareBean gives count 11 and returns 0
			// without reaching AkSDK.Pay.
			if(count-1==11)
			{
				string roleId;
				checkType(l,2,out roleId);
				string roleName;
				checkType(l,3,out roleName);
				string serverId;
				checkType(l,4,out serverId);
				string serverName;
				checkType(l,5,out serverName);
				string cpOrderId;
				checkType(l,6,out cpOrderId);
				string productId;
				checkType(l,7,out productId);
				string productName;
				checkType(l,8,out productName);
				string extendParam;
				checkType(l,9,out extendParam);
				int amount;
				// amount is read as int and price as float; these are the only numeric parameters
				// among the eleven, and all others are read as strings.
				checkType(l,10,out amount);
				float price;
				checkType(l,11,out price);
				string submitShareBean;
				checkType(l,12,out submitShareBean);
				// Arguments are forwarded in the order they were read, so the Lua caller's
				// argument order must match this parameter list exactly.
				AkSDK.Pay(roleId,roleName,serverId,serverName,cpOrderId,productId,productName,extendParam,amount,price,submitShareBean);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CreateRole(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Six parameters sit at indices 2 to 7, and level is the only one read as int.
			if(count-1==6)
			{
				string roleId;
				checkType(l,2,out roleId);
				string roleName;
				checkType(l,3,out roleName);
				int level;
				checkType(l,4,out level);
				string serverId;
				checkType(l,5,out serverId);
				string serverName;
				checkType(l,6,out serverName);
				string extendParam;
				checkType(l,7,out extendParam);
				AkSDK.CreateRole(roleId,roleName,level,serverId,serverName,extendParam);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int EnterGame(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Same six-parameter shape as CreateRole: all are strings except level, which is read
			// as int.
			if(count-1==6)
			{
				string roleId;
				checkType(l,2,out roleId);
				string roleName;
				checkType(l,3,out roleName);
				int level;
				checkType(l,4,out level);
				string serverId;
				checkType(l,5,out serverId);
				string serverName;
				checkType(l,6,out serverName);
				string extendParam;
				checkType(l,7,out extendParam);
				AkSDK.EnterGame(roleId,roleName,level,serverId,serverName,extendParam);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RoleUpLevel(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Seven parameters sit at indices 2 to 8; viplevel is read as a string, whereas level
			// is read as an int.
			if(count-1==7)
			{
				string roleId;
				checkType(l,2,out roleId);
				string roleName;
				checkType(l,3,out roleName);
				int level;
				checkType(l,4,out level);
				string viplevel;
				checkType(l,5,out viplevel);
				string serverId;
				checkType(l,6,out serverId);
				string serverName;
				checkType(l,7,out serverName);
				string extendParam;
				checkType(l,8,out extendParam);
				AkSDK.RoleUpLevel(roleId,roleName,level,viplevel,serverId,serverName,extendParam);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RunExtendedFunction(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Both funcName and paramData are read as strings, and the stack must hold exactly 3
			// values.
			if(count-1==2)
			{
				string funcName;
				checkType(l,2,out funcName);
				string paramData;
				checkType(l,3,out paramData);
				AkSDK.RunExtendedFunction(funcName,paramData);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetGameId(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				// The string result is pushed as the one return value, and the other Get wrappers
				// below follow the same pattern.
				string v=AkSDK.GetGameId();
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetGamePkg(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				string v=AkSDK.GetGamePkg();
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetPartnerId(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				string v=AkSDK.GetPartnerId();
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetChannelId(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				string v=AkSDK.GetChannelId();
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetSubChannelId(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				string v=AkSDK.GetSubChannelId();
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[Preserve]
	static public void reg(IntPtr l)
	{
		// The type table is opened with MonoBehaviour as its parent name, and every wrapper is
		// added before closeTable ends the registration.
		openTypeTable(l,"AkSDK","MonoBehaviour");
		addMember(l,IsInitSuccess);
		addMember(l,Init);
		addMember(l,Login);
		addMember(l,Logout);
		addMember(l,Pay);
		addMember(l,CreateRole);
		addMember(l,EnterGame);
		addMember(l,RoleUpLevel);
		addMember(l,RunExtendedFunction);
		addMember(l,GetGameId);
		addMember(l,GetGamePkg);
		addMember(l,GetPartnerId);
		addMember(l,GetChannelId);
		addMember(l,GetSubChannelId);
		closeTable(l);
	}
}
