/*
 * Registers ParticleSystemMeshShapeType for Lua with Vertex, Edge and Triangle fixed at 0, 1 and
 * 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemMeshShapeType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemMeshShapeType");
		addMember(l,0,"Vertex");
		addMember(l,1,"Edge");
		addMember(l,2,"Triangle");
		popTable(l);
	}
}
