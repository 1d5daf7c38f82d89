/*
 * Publishes the WebCamFlags enum to Lua as a table holding FrontFacing as its integer value.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UnityEngine_WebCamFlags_Auto : LuaObject {	
	[Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"WebCamFlags");
		addMember(l,(int)UnityEngine.WebCamFlags.FrontFacing,"FrontFacing");
		popTable(l);
	}	
}
