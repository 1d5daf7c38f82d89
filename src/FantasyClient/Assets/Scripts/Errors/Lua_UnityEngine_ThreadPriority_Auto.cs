/*
 * Registers a Lua enum table named ThreadPriority that maps Low, BelowNormal, Normal and High to
 * integers, then pops the table from the stack.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ThreadPriority_Auto : LuaObject
{
	public Lua_UnityEngine_ThreadPriority_Auto()
	{
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		getEnumTable(l,"ThreadPriority");
		addMember(l,0,"Low");
		addMember(l,1,"BelowNormal");
		addMember(l,2,"Normal");
		addMember(l,4,"High");
		popTable(l);
	}
}
