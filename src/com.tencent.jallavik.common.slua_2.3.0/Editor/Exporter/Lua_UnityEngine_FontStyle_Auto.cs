/*
 * Registers a Lua enum table named FontStyle that maps the names Normal, Bold, Italic and
 * BoldAndItalic to the integers 0 through 3.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_FontStyle_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"FontStyle");
		addMember(l,0,"Normal");
		addMember(l,1,"Bold");
		addMember(l,2,"Italic");
		addMember(l,3,"BoldAndItalic");
		popTable(l);
	}
}
