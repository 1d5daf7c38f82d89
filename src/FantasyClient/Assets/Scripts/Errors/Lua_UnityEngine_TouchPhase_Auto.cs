/*
 * Registers a Lua enum table named TouchPhase mapping Began, Moved, Stationary, Ended and Canceled
 * to the integers 0 through 4, then pops the table.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TouchPhase_Auto : LuaObject
{
	public Lua_UnityEngine_TouchPhase_Auto()
	{
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		getEnumTable(l,"TouchPhase");
		addMember(l,0,"Began");
		addMember(l,1,"Moved");
		addMember(l,2,"Stationary");
		addMember(l,3,"Ended");
		addMember(l,4,"Canceled");
		popTable(l);
	}
}
