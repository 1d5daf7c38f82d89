/*
 * Builds the Lua ShadowQuality enum table with Disable, HardOnly and All stored as integer values,
 * then pops that table from the stack.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ShadowQuality_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"ShadowQuality");
		addMember(l,(int)UnityEngine.ShadowQuality.Disable,"Disable");
		addMember(l,(int)UnityEngine.ShadowQuality.HardOnly,"HardOnly");
		addMember(l,(int)UnityEngine.ShadowQuality.All,"All");
		popTable(l);
	}
}
