/*
 * Builds the Lua enum table QueueMode holding the integer values of CompleteOthers and PlayNow,
 * then pops it.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_QueueMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"QueueMode");
		addMember(l,(int)UnityEngine.QueueMode.CompleteOthers,"CompleteOthers");
		addMember(l,(int)UnityEngine.QueueMode.PlayNow,"PlayNow");
		popTable(l);
	}
}
