/*
 * Fills the Lua ShadowResolution enum table with its four constants, Low, Medium, High and
 * VeryHigh, as integers, opening the table first and popping it last.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ShadowResolution_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"ShadowResolution");
		addMember(l,(int)UnityEngine.ShadowResolution.Low,"Low");
		addMember(l,(int)UnityEngine.ShadowResolution.Medium,"Medium");
		addMember(l,(int)UnityEngine.ShadowResolution.High,"High");
		addMember(l,(int)UnityEngine.ShadowResolution.VeryHigh,"VeryHigh");
		popTable(l);
	}
}
