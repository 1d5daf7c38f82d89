/*
 * Fills the Lua enum table QualityLevel with Unity's six quality level names, from Fastest to
 * Fantastic, each mapped to the integer its enum value casts to.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_QualityLevel_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"QualityLevel");
		addMember(l,(int)UnityEngine.QualityLevel.Fastest,"Fastest");
		addMember(l,(int)UnityEngine.QualityLevel.Fast,"Fast");
		addMember(l,(int)UnityEngine.QualityLevel.Simple,"Simple");
		addMember(l,(int)UnityEngine.QualityLevel.Good,"Good");
		addMember(l,(int)UnityEngine.QualityLevel.Beautiful,"Beautiful");
		addMember(l,(int)UnityEngine.QualityLevel.Fantastic,"Fantastic");
		popTable(l);
	}
}
