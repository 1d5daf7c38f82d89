/*
 * Binds five CircleListEX methods to Lua. Each wrapper takes the list from stack slot 1 and typed
 * arguments from slot 2 onward, then forwards them to the method of the same name. Only SelectItem
 * accepts more than one argument count, choosing among three overloads. None of the wrappers
 * pushes a result. Every failure path returns 0, and a missing list or an exception is also logged
 * through XLog.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_CircleListEX_AutoEX : LuaObject
{
	public Lua_CircleListEX_AutoEX() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Init(IntPtr l) {
		try
		{
			// For list:Init(10, 3, onA, onB) the stack holds self plus four values, a top of 5, so
			// argc is 4 and this branch runs.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 4)
			{
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("Init:Can't find CircleListEX!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Int32 arg1;
				checkType(l,3,out arg1);
				System.Action<CircleItem,int,bool> arg2;
				// Slots 4 and 5 must hold Lua functions. Each is wrapped as an
				// Action<CircleItem,int,bool>, so the two callbacks share one signature but remain
				// separate delegates.
				LuaDelegation.checkDelegate(l,4,out arg2);
				System.Action<CircleItem,int,bool> arg3;
				LuaDelegation.checkDelegate(l,5,out arg3);
				self.Init(arg0,arg1,arg2,arg3);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetItemCount(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetItemCount:Can't find CircleListEX!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Boolean arg1;
				checkType(l,3,out arg1);
				self.SetItemCount(arg0,arg1);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SelectItem(IntPtr l) {
		try
		{
			// SelectItem picks its overload by argument count alone: 2 arguments call
			// SelectItem(int,bool), 3 add one bool and 4 add two. For example, list:SelectItem(5,
			// true, false) gives a top of 4, an argc of 3, and takes the middle branch. Any other
			// count skips every branch and returns 0 without logging.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SelectItem:Can't find CircleListEX!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Boolean arg1;
				checkType(l,3,out arg1);
				self.SelectItem(arg0,arg1);
				return 1;
			}
			else if (argc == 3)
			{
				// Each branch repeats the self lookup, so the null check and its log message apply
				// to every overload.
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SelectItem:Can't find CircleListEX!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Boolean arg1;
				checkType(l,3,out arg1);
				System.Boolean arg2;
				checkType(l,4,out arg2);
				self.SelectItem(arg0,arg1,arg2);
				return 1;
			}
			else if (argc == 4)
			{
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SelectItem:Can't find CircleListEX!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Boolean arg1;
				checkType(l,3,out arg1);
				System.Boolean arg2;
				checkType(l,4,out arg2);
				System.Boolean arg3;
				checkType(l,5,out arg3);
				self.SelectItem(arg0,arg1,arg2,arg3);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int MovePanelToItemIndex(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("MovePanelToItemIndex:Can't find CircleListEX!!!");
					return 0;
				}
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Boolean arg1;
				checkType(l,3,out arg1);
				self.MovePanelToItemIndex(arg0,arg1);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ResetShowItem(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CircleListEX self = (CircleListEX)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("ResetShowItem:Can't find CircleListEX!!!");
					return 0;
				}
				self.ResetShowItem();
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// This registers the name CircleListEX with MonoBehaviour as its base. All five addMember
		// calls must come before closeTable.
		openTypeTable(l,"CircleListEX","MonoBehaviour");
		addMember(l,Init);
		addMember(l,SetItemCount);
		addMember(l,SelectItem);
		addMember(l,MovePanelToItemIndex);
		addMember(l,ResetShowItem);
		closeTable(l);
	}
}
