/*
 * Registers Lua enum table ParticleSystemVertexStreams as bit flags. The 14 named streams are the
 * distinct powers of two from 1 to 8192, so any sum of distinct flags is unique; for example,
 * Position plus Normal is 3. None is 0, and All is 2147483647, which has every bit below the sign
 * bit set.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemVertexStreams_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemVertexStreams");
		addMember(l,1,"Position");
		addMember(l,2,"Normal");
		addMember(l,4,"Tangent");
		addMember(l,8,"Color");
		addMember(l,16,"UV");
		addMember(l,32,"UV2BlendAndFrame");
		addMember(l,64,"CenterAndVertexID");
		addMember(l,128,"Size");
		addMember(l,256,"Rotation");
		addMember(l,512,"Velocity");
		addMember(l,1024,"Lifetime");
		addMember(l,2048,"Custom1");
		addMember(l,4096,"Custom2");
		addMember(l,8192,"Random");
		addMember(l,0,"None");
		addMember(l,2147483647,"All");
		popTable(l);
	}
}
