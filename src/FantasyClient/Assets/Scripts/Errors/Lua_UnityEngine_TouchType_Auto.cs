/*
 * Registers a Lua enum table named TouchType mapping Direct, Indirect and Stylus to 0, 1 and 2,
 * then pops the table from the stack.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TouchType_Auto : LuaObject
{
	public Lua_UnityEngine_TouchType_Auto()
	{
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		getEnumTable(l,"TouchType");
		addMember(l,0,"Direct");
		addMember(l,1,"Indirect");
		addMember(l,2,"Stylus");
		popTable(l);
	}
}
