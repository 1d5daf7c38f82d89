/*
 * Exposes three CatmullRomInterpolator methods to Lua through SLua. reg builds the Lua type table.
 * Each wrapper takes the component from stack slot 1 and its arguments from slot 2 onward, then
 * forwards the call. A colon call such as interp:SetSegmentCount(8) leaves two values on the
 * stack, so argc is 1. A wrong argument count, a missing component or a thrown exception each end
 * with 0 returned; the last two are also logged through XLog.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_CatmullRomInterpolator_AutoEX : LuaObject
{
	public Lua_CatmullRomInterpolator_AutoEX() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalcPath(IntPtr l) {
		try
		{
			// Slot 1 holds the component itself, so subtracting one leaves only the explicit
			// arguments; CalcPath runs only when nothing follows self.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CatmullRomInterpolator self = (CatmullRomInterpolator)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("CalcPath:Can't find CatmullRomInterpolator!!!");
					return 0;
				}
				UnityEngine.Vector3[] ret=self.CalcPath();
				// The Vector3 array goes back to Lua as one value, and returning 1 tells Lua to
				// take that pushed value as the call's result.
				pushValue(l,ret);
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
	static public int SetControlPoints(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				CatmullRomInterpolator self = (CatmullRomInterpolator)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetControlPoints:Can't find CatmullRomInterpolator!!!");
					return 0;
				}
				UnityEngine.Vector3[] arg0;
				checkArray(l,2,out arg0);
				self.SetControlPoints(arg0);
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
	static public int SetSegmentCount(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				CatmullRomInterpolator self = (CatmullRomInterpolator)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetSegmentCount:Can't find CatmullRomInterpolator!!!");
					return 0;
				}
				Int32 arg0;
				checkType(l,2,out arg0);
				self.SetSegmentCount(arg0);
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
		openTypeTable(l,"CatmullRomInterpolator","MonoBehaviour");
		addMember(l,CalcPath);
		addMember(l,SetControlPoints);
		addMember(l,SetSegmentCount);
		closeTable(l);
	}
}
