/*
 * Registers the three RenderMode values with Lua under the name RenderMode, pairing each value's
 * name with its integer value.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine;
using SLua;

[Preserve]
public class Lua_UnityEngine_RenderMode_Auto : LuaObject
{
	public Lua_UnityEngine_RenderMode_Auto()
	{
	}
	
	
	[Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"RenderMode");
		addMember(l, (int)UnityEngine.RenderMode.ScreenSpaceOverlay, "ScreenSpaceOverlay");
		addMember(l, (int)UnityEngine.RenderMode.ScreenSpaceCamera, "ScreenSpaceCamera");
		addMember(l, (int)UnityEngine.RenderMode.WorldSpace, "WorldSpace");
		
		popTable(l);
	}
}
