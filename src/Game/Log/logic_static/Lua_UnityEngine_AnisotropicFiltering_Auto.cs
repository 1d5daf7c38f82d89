/*
 * Makes the three AnisotropicFiltering names (Disable, Enable, ForceEnable) available to Lua as
 * their int values in one enum table.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnisotropicFiltering_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnisotropicFiltering");
		addMember(l,(int)UnityEngine.AnisotropicFiltering.Disable,"Disable");
		addMember(l,(int)UnityEngine.AnisotropicFiltering.Enable,"Enable");
		addMember(l,(int)UnityEngine.AnisotropicFiltering.ForceEnable,"ForceEnable");
		popTable(l);
	}
}
