/*
 * Registers the ShadowProjection enum for Lua: its table gets CloseFit and StableFit as their
 * integer values, then is popped off the stack.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ShadowProjection_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"ShadowProjection");
		addMember(l,(int)UnityEngine.ShadowProjection.CloseFit,"CloseFit");
		addMember(l,(int)UnityEngine.ShadowProjection.StableFit,"StableFit");
		popTable(l);
	}
}
