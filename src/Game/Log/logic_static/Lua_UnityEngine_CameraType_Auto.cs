/*
 * Puts the five CameraType names, from Game to Reflection, into a Lua enum table, each under its
 * value cast to int.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_CameraType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"CameraType");
		addMember(l,(int)UnityEngine.CameraType.Game,"Game");
		addMember(l,(int)UnityEngine.CameraType.SceneView,"SceneView");
		addMember(l,(int)UnityEngine.CameraType.Preview,"Preview");
		addMember(l,(int)UnityEngine.CameraType.VR,"VR");
		addMember(l,(int)UnityEngine.CameraType.Reflection,"Reflection");
		popTable(l);
	}
}
