/*
 * Makes DeviceType's four names (Unknown, Handheld, Console, Desktop) readable from Lua as the
 * enum's integer values.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_DeviceType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"DeviceType");
		addMember(l,(int)UnityEngine.DeviceType.Unknown,"Unknown");
		addMember(l,(int)UnityEngine.DeviceType.Handheld,"Handheld");
		addMember(l,(int)UnityEngine.DeviceType.Console,"Console");
		addMember(l,(int)UnityEngine.DeviceType.Desktop,"Desktop");
		popTable(l);
	}
}
