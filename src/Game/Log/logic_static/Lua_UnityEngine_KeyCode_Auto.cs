using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_KeyCode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"KeyCode");
		// every name of the enum (some, such as RightApple and RightCommand, share a value), as Unity numbers them
		foreach(string name in Enum.GetNames(typeof(UnityEngine.KeyCode))) {
			addMember(l,(int)Enum.Parse(typeof(UnityEngine.KeyCode),name),name);
		}
		popTable(l);
	}
}
