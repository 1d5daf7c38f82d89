/*
 * Registers Lua enum table SendMessageOptions with RequireReceiver and DontRequireReceiver, each
 * number cast from the engine's enum so the two sides match.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SendMessageOptions_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"SendMessageOptions");
		addMember(l,(int)UnityEngine.SendMessageOptions.RequireReceiver,"RequireReceiver");
		addMember(l,(int)UnityEngine.SendMessageOptions.DontRequireReceiver,"DontRequireReceiver");
		popTable(l);
	}
}
