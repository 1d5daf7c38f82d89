/*
 * Registers Lua type WaterEffectWave, parented by MonoBehaviour, adding no members.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_WaterEffectWave_AutoEX : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"WaterEffectWave","MonoBehaviour");
		closeTable(l);
	}
}
