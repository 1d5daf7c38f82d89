/*
 * Makes the six TexGenMode values visible to Lua: the "TexGenMode" enum table is fetched, each
 * value's integer is added under its name, and the table is popped.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TexGenMode_Auto : SLua.LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"TexGenMode");
		addMember(l,(int)UnityEngine.TexGenMode.None,"None");
		addMember(l,(int)UnityEngine.TexGenMode.SphereMap,"SphereMap");
		addMember(l,(int)UnityEngine.TexGenMode.Object,"Object");
		addMember(l,(int)UnityEngine.TexGenMode.EyeLinear,"EyeLinear");
		addMember(l,(int)UnityEngine.TexGenMode.CubeReflect,"CubeReflect");
		addMember(l,(int)UnityEngine.TexGenMode.CubeNormal,"CubeNormal");
		popTable(l);
	}
}
