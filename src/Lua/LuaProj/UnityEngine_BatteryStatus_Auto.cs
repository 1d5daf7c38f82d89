/*
 * Exposes the BatteryStatus enum to Lua as a table that maps each of its five member names to the
 * member's integer value; the table is popped once all entries are added.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_BatteryStatus_Auto : SLua.LuaObject
{
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		SLua.LuaObject.getEnumTable(l, "BatteryStatus");
		SLua.LuaObject.addMember(l, (int)BatteryStatus.Unknown, "Unknown");
		SLua.LuaObject.addMember(l, (int)BatteryStatus.Charging, "Charging");
		SLua.LuaObject.addMember(l, (int)BatteryStatus.Discharging, "Discharging");
		SLua.LuaObject.addMember(l, (int)BatteryStatus.NotCharging, "NotCharging");
		SLua.LuaObject.addMember(l, (int)BatteryStatus.Full, "Full");
		SLua.LuaObject.popTable(l);
	}
}
