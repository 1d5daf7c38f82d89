/*
 * Exposes ShadowmaskMode to Lua as an enum table holding Shadowmask and DistanceShadowmask as
 * integers; the table is popped once both are added.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ShadowmaskMode_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"ShadowmaskMode");
		addMember(l,(int)UnityEngine.ShadowmaskMode.Shadowmask,"Shadowmask");
		addMember(l,(int)UnityEngine.ShadowmaskMode.DistanceShadowmask,"DistanceShadowmask");
		popTable(l);
	}
}
