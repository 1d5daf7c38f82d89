/*
 * Exposes static JhSDK functions to Lua. reg registers them in a Lua type table named JhSDK, with
 * parent type MonoBehaviour. Each wrapper checks the argument count and converts arguments by
 * position from stack index 2. It then forwards them to the matching static JhSDK method and, for
 * the query functions, pushes the returned bool or string. No object is looked up, so a call is
 * not tied to any instance. Count mismatches and exceptions both return 0 to Lua, and only
 * exceptions are logged.
 */
using System;



[UnityEngine.Scripting.PreserveAttribute]
public class Lua_JhSDK_AutoEX : SLua.LuaObject {
	public Lua_JhSDK_AutoEX() {}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int IsInitSuccess(System.IntPtr l) {
		try {
			// Slot 1 is excluded from the count even though no object is read. A call that leaves
			// zero stack slots gives num = -1 and does nothing, so the Lua side must supply one
			// leading value before the real arguments.
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				// The bool from JhSDK is pushed as the single return value.
				System.Boolean v = JhSDK.IsInitSuccess();
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Init(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				JhSDK.Init();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Login(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				JhSDK.Login();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int OnLoginRsp(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Three string arguments are read from indices 2, 3 and 4 and passed on in that order.
			if(num == 3) {
				System.String arg0 = null;
				SLua.LuaObject.checkType(l, 2, out arg0);
				System.String arg1 = null;
				SLua.LuaObject.checkType(l, 3, out arg1);
				System.String arg2 = null;
				SLua.LuaObject.checkType(l, 4, out arg2);
				JhSDK.OnLoginRsp(arg0,arg1,arg2);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Logout(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				JhSDK.Logout();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetChannel(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				// The channel string is pushed to Lua as the only result.
				System.String v = JhSDK.GetChannel();
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Pay(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Pay takes eleven arguments, so a valid call fills twelve stack slots: eight strings
			// at indices 2 to 9, an Int32 at 10, a float at 11 and a string at 12. Passing ten or
			// twelve arguments makes num differ from 11, and the call is skipped without a log
			// entry.
			if(num == 11) {
				System.String arg0 = null;
				SLua.LuaObject.checkType(l, 2, out arg0);
				System.String arg1 = null;
				SLua.LuaObject.checkType(l, 3, out arg1);
				System.String arg2 = null;
				SLua.LuaObject.checkType(l, 4, out arg2);
				System.String arg3 = null;
				SLua.LuaObject.checkType(l, 5, out arg3);
				System.String arg4 = null;
				SLua.LuaObject.checkType(l, 6, out arg4);
				System.String arg5 = null;
				SLua.LuaObject.checkType(l, 7, out arg5);
				System.String arg6 = null;
				SLua.LuaObject.checkType(l, 8, out arg6);
				System.String arg7 = null;
				SLua.LuaObject.checkType(l, 9, out arg7);
				System.Int32 arg8 = 0;
				SLua.LuaObject.checkType(l, 10, out arg8);
				float arg9 = 0;
				SLua.LuaObject.checkType(l, 11, out arg9);
				System.String arg10 = null;
				SLua.LuaObject.checkType(l, 12, out arg10);
				JhSDK.Pay(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int IsShowUserCenter(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				// IsShowUserCenter returns a string rather than a bool, and that string is pushed
				// back as it is.
				System.String v = JhSDK.IsShowUserCenter();
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int EnterUserCenter(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				JhSDK.EnterUserCenter();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SendUserInfo(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Eleven arguments in a different pattern: three strings, an int at index 5, four
			// strings at 6 to 9, ints at 10 and 11, and a final string at 12. Conversion is by
			// index only, so the Lua order must match exactly.
			if(num == 11) {
				System.String arg0 = null;
				SLua.LuaObject.checkType(l, 2, out arg0);
				System.String arg1 = null;
				SLua.LuaObject.checkType(l, 3, out arg1);
				System.String arg2 = null;
				SLua.LuaObject.checkType(l, 4, out arg2);
				int arg3 = 0;
				SLua.LuaObject.checkType(l, 5, out arg3);
				System.String arg4 = null;
				SLua.LuaObject.checkType(l, 6, out arg4);
				System.String arg5 = null;
				SLua.LuaObject.checkType(l, 7, out arg5);
				System.String arg6 = null;
				SLua.LuaObject.checkType(l, 8, out arg6);
				System.String arg7 = null;
				SLua.LuaObject.checkType(l, 9, out arg7);
				int arg8 = 0;
				SLua.LuaObject.checkType(l, 10, out arg8);
				int arg9 = 0;
				SLua.LuaObject.checkType(l, 11, out arg9);
				System.String arg10 = null;
				SLua.LuaObject.checkType(l, 12, out arg10);
				JhSDK.SendUserInfo(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SendUserBuyInfo(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Seven arguments: five ints at indices 2 to 6, followed by two strings at 7 and 8.
			if(num == 7) {
				int arg0 = 0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				int arg1 = 0;
				SLua.LuaObject.checkType(l, 3, out arg1);
				int arg2 = 0;
				SLua.LuaObject.checkType(l, 4, out arg2);
				int arg3 = 0;
				SLua.LuaObject.checkType(l, 5, out arg3);
				int arg4 = 0;
				SLua.LuaObject.checkType(l, 6, out arg4);
				System.String arg5 = null;
				SLua.LuaObject.checkType(l, 7, out arg5);
				System.String arg6 = null;
				SLua.LuaObject.checkType(l, 8, out arg6);
				JhSDK.SendUserBuyInfo(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetPlayerInfo(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				JhSDK.GetPlayerInfo();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// Opens a Lua type table named JhSDK whose parent is MonoBehaviour. The addMember calls
		// that follow sit before closeTable, so each function is placed in that table.
		SLua.LuaObject.openTypeTable(l,"JhSDK","MonoBehaviour");
		SLua.LuaObject.addMember(l,IsInitSuccess);
		SLua.LuaObject.addMember(l,Init);
		SLua.LuaObject.addMember(l,Login);
		SLua.LuaObject.addMember(l,OnLoginRsp);
		SLua.LuaObject.addMember(l,Logout);
		SLua.LuaObject.addMember(l,GetChannel);
		SLua.LuaObject.addMember(l,Pay);
		SLua.LuaObject.addMember(l,IsShowUserCenter);
		SLua.LuaObject.addMember(l,EnterUserCenter);
		SLua.LuaObject.addMember(l,SendUserInfo);
		SLua.LuaObject.addMember(l,SendUserBuyInfo);
		SLua.LuaObject.addMember(l,GetPlayerInfo);
		SLua.LuaObject.closeTable(l);
	}
}
