/*
 * Builds the Lua enum table PlayMode holding the integer values of StopSameLayer and StopAll, then
 * pops it.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_PlayMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"PlayMode");
		addMember(l,(int)UnityEngine.PlayMode.StopSameLayer,"StopSameLayer");
		addMember(l,(int)UnityEngine.PlayMode.StopAll,"StopAll");
		popTable(l);
	}
}
