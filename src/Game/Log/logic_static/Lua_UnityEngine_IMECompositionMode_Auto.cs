/*
 * Gives Lua an IMECompositionMode table with Auto, On and Off, each holding the enum's value cast
 * to int.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_IMECompositionMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"IMECompositionMode");
		addMember(l,(int)UnityEngine.IMECompositionMode.Auto,"Auto");
		addMember(l,(int)UnityEngine.IMECompositionMode.On,"On");
		addMember(l,(int)UnityEngine.IMECompositionMode.Off,"Off");
		popTable(l);
	}
}
