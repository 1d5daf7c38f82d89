/*
 * Opens a Lua type table named SleepTimeout with an empty parent name and closes it straight away,
 * adding no members.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SleepTimeout_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		openTypeTable(l,"SleepTimeout","");
		closeTable(l);
	}
}
