/*
 * Registers an empty Lua type table named "NativeSliceExtensions", with an empty parent name and
 * no members.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Collections_NativeSliceExtensions_Auto : LuaObject {
	public Lua_UnityEngine_Collections_NativeSliceExtensions_Auto()
	{}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l){
		openTypeTable(l,"NativeSliceExtensions", "");
		closeTable(l);
	}
}
