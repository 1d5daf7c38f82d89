/*
 * Fills the Lua enum table PrimitiveType with Unity's six primitive shape names, each mapped to
 * the integer its enum value casts to; the members are added after getEnumTable and before
 * popTable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_PrimitiveType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"PrimitiveType");
		addMember(l,(int)UnityEngine.PrimitiveType.Sphere,"Sphere");
		addMember(l,(int)UnityEngine.PrimitiveType.Capsule,"Capsule");
		addMember(l,(int)UnityEngine.PrimitiveType.Cylinder,"Cylinder");
		addMember(l,(int)UnityEngine.PrimitiveType.Cube,"Cube");
		addMember(l,(int)UnityEngine.PrimitiveType.Plane,"Plane");
		addMember(l,(int)UnityEngine.PrimitiveType.Quad,"Quad");
		popTable(l);
	}
}
