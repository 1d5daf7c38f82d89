/*
 * Publishes UnityEngine.WrapMode to Lua as a table of integer values under their C# names, then
 * pops the table.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UnityEngine_WrapMode_Auto : LuaObject {	
	[Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"WrapMode");
		addMember(l,(int)UnityEngine.WrapMode.Default,"Default");
		addMember(l,(int)UnityEngine.WrapMode.Clamp,"Clamp");
		// Clamp and Once share one integer value in UnityEngine, so Lua code cannot tell them
		// apart by number.
		addMember(l,(int)UnityEngine.WrapMode.Once,"Once");
		addMember(l,(int)UnityEngine.WrapMode.Loop,"Loop");
		addMember(l,(int)UnityEngine.WrapMode.PingPong,"PingPong");
		addMember(l,(int)UnityEngine.WrapMode.ClampForever,"ClampForever");
		popTable(l);
	}	
}
