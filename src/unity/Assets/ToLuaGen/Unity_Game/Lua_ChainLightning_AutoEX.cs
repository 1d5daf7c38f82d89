/*
 * Lets Lua call DrawLightning on a ChainLightning registered with MonoBehaviour as its base name.
 * The wrapper accepts exactly two arguments, read from slots 2 and 3 in that order; any other
 * count returns 0.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_ChainLightning_AutoEX : LuaObject
{
	public Lua_ChainLightning_AutoEX() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int DrawLightning(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				ChainLightning self = (ChainLightning)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("DrawLightning:Can't find ChainLightning!!!");
					return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				UnityEngine.Vector3 arg1;
				checkType(l,3,out arg1);
				self.DrawLightning(arg0,arg1);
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
		openTypeTable(l,"ChainLightning","MonoBehaviour");
		addMember(l,DrawLightning);
		closeTable(l);
	}
}
