/*
 * Puts the Space enum into a Lua table with World and Self as integers, then pops the table.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Space_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"Space");
		addMember(l,(int)UnityEngine.Space.World,"World");
		addMember(l,(int)UnityEngine.Space.Self,"Self");
		popTable(l);
	}
}
