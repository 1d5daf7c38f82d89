/*
 * Exposes four ActivityPanelLayoutGroup instance methods to Lua through SLua. Each wrapper reads
 * the receiver from stack slot 1 with checkSelf and reads any argument from slot 2 onward. It then
 * forwards the call and reports 1. A wrong argument count, a null receiver or a caught exception
 * yields 0 instead. reg builds the Lua type table with MonoBehaviour named as its parent and adds
 * the wrappers to it.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using UnityEngine;
[Preserve]
public class Lua_ActivityPanelLayoutGroup_AutoEX : LuaObject
{
	static LuaCSFunction setResidentNumFunc;
	static LuaCSFunction calculateLayoutFunc;
	static LuaCSFunction showFunc;
	static LuaCSFunction hideFunc;
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetResidentNum(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// lua_gettop counts the receiver too, so count-1 is the argument count. A call with
			// one argument gives count 2 and passes; any other count falls through to the final
			// return 0.
			if(count-1==1)
			{
				ActivityPanelLayoutGroup self=(ActivityPanelLayoutGroup)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("SetResidentNum:Can\'t find ActivityPanelLayoutGroup!!!");
					return 0;
				}
				else
				{
					int residentNum;
					checkType(l,2,out residentNum);
					self.SetResidentNum(residentNum);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			// Only the message is logged and 0 is returned, so this wrapper raises no Lua error
			// and the script continues.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CalculateLayout(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				ActivityPanelLayoutGroup self=(ActivityPanelLayoutGroup)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("CalculateLayout:Can\'t find ActivityPanelLayoutGroup!!!");
					return 0;
				}
				else
				{
					self.CalculateLayout();
					return 1;
				}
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
	static public int Show(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				ActivityPanelLayoutGroup self=(ActivityPanelLayoutGroup)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("Show:Can\'t find ActivityPanelLayoutGroup!!!");
					return 0;
				}
				else
				{
					self.Show();
					return 1;
				}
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
	static public int Hide(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==0)
			{
				ActivityPanelLayoutGroup self=(ActivityPanelLayoutGroup)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("Hide:Can\'t find ActivityPanelLayoutGroup!!!");
					return 0;
				}
				else
				{
					self.Hide();
					return 1;
				}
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
		// openTypeTable must come before the addMember calls, and closeTable must come after them.
		openTypeTable(l,"ActivityPanelLayoutGroup","MonoBehaviour");
		addMember(l,SetResidentNum);
		addMember(l,CalculateLayout);
		addMember(l,Show);
		addMember(l,Hide);
		closeTable(l);
	}
}
