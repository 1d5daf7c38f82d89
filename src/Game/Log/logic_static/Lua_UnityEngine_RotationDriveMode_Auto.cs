/*
 * Fills the Lua enum table RotationDriveMode with two names, whose values are written as the
 * literals 0 and 1.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_RotationDriveMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"RotationDriveMode");
		addMember(l,0,"XYAndZ");
		addMember(l,1,"Slerp");
		popTable(l);
	}
}
