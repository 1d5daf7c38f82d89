/*
 * Registers SkinQuality for Lua, adding Auto, Bone1, Bone2 and Bone4 as integer members between
 * getEnumTable and popTable.
 */
using System;
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SkinQuality_Auto : LuaObject {
[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
		getEnumTable(l,"SkinQuality");
		addMember(l,(int)UnityEngine.SkinQuality.Auto,"Auto");
		addMember(l,(int)UnityEngine.SkinQuality.Bone1,"Bone1");
		addMember(l,(int)UnityEngine.SkinQuality.Bone2,"Bone2");
		addMember(l,(int)UnityEngine.SkinQuality.Bone4,"Bone4");
		popTable(l);
	}
}
