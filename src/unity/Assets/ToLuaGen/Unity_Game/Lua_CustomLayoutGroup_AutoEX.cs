/*
 * Exposes CustomLayoutGroup.CalculateLayout to Lua as a call with no arguments, registered with
 * MonoBehaviour as its base name. The wrapper runs only when nothing follows self, and returns 0
 * on a missing component or a logged exception.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_CustomLayoutGroup_AutoEX : LuaObject
{
	public Lua_CustomLayoutGroup_AutoEX() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateLayout(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				CustomLayoutGroup self = (CustomLayoutGroup)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("CalculateLayout:Can't find CustomLayoutGroup!!!");
					return 0;
				}
				self.CalculateLayout();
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
		openTypeTable(l,"CustomLayoutGroup","MonoBehaviour");
		addMember(l,CalculateLayout);
		closeTable(l);
	}
}
