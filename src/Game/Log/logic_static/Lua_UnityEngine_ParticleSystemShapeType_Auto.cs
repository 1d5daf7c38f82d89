/*
 * Registers a Lua enum table named ParticleSystemShapeType with 21 names mapped to the literal
 * numbers 0 through 20. Because the numbers are written here rather than read from the engine's
 * enum, Lua gets exactly these values. getEnumTable and popTable bracket the addMember calls.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemShapeType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemShapeType");
		addMember(l,0,"Sphere");
		addMember(l,1,"SphereShell");
		addMember(l,2,"Hemisphere");
		addMember(l,3,"HemisphereShell");
		addMember(l,4,"Cone");
		addMember(l,5,"Box");
		addMember(l,6,"Mesh");
		addMember(l,7,"ConeShell");
		addMember(l,8,"ConeVolume");
		addMember(l,9,"ConeVolumeShell");
		addMember(l,10,"Circle");
		addMember(l,11,"CircleEdge");
		addMember(l,12,"SingleSidedEdge");
		addMember(l,13,"MeshRenderer");
		addMember(l,14,"SkinnedMeshRenderer");
		addMember(l,15,"BoxShell");
		addMember(l,16,"BoxEdge");
		addMember(l,17,"Donut");
		addMember(l,18,"Rectangle");
		addMember(l,19,"Sprite");
		addMember(l,20,"SpriteRenderer");
		popTable(l);
	}
}
