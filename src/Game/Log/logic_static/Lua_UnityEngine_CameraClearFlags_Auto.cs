/*
 * Gives Lua the five CameraClearFlags names, each mapped to its int value.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_CameraClearFlags_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"CameraClearFlags");
		addMember(l,(int)UnityEngine.CameraClearFlags.Skybox,"Skybox");
		// Color and SolidColor share one value in Unity's enum, so both names map to the same
		// number.
		addMember(l,(int)UnityEngine.CameraClearFlags.Color,"Color");
		addMember(l,(int)UnityEngine.CameraClearFlags.SolidColor,"SolidColor");
		addMember(l,(int)UnityEngine.CameraClearFlags.Depth,"Depth");
		addMember(l,(int)UnityEngine.CameraClearFlags.Nothing,"Nothing");
		popTable(l);
	}
}
