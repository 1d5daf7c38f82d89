/*
 * Gives Lua a HideFlags table that maps each of Unity's nine HideFlags names to its integer value.
 * The values are bit flags, so Lua code gets plain integers.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_HideFlags_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"HideFlags");
		addMember(l,(int)UnityEngine.HideFlags.None,"None");
		addMember(l,(int)UnityEngine.HideFlags.HideInHierarchy,"HideInHierarchy");
		addMember(l,(int)UnityEngine.HideFlags.HideInInspector,"HideInInspector");
		addMember(l,(int)UnityEngine.HideFlags.DontSaveInEditor,"DontSaveInEditor");
		addMember(l,(int)UnityEngine.HideFlags.NotEditable,"NotEditable");
		addMember(l,(int)UnityEngine.HideFlags.DontSaveInBuild,"DontSaveInBuild");
		addMember(l,(int)UnityEngine.HideFlags.DontUnloadUnusedAsset,"DontUnloadUnusedAsset");
		// DontSave and HideAndDontSave are unions of the flags above in Unity, so their integers
		// are sums of earlier ones.
		addMember(l,(int)UnityEngine.HideFlags.DontSave,"DontSave");
		addMember(l,(int)UnityEngine.HideFlags.HideAndDontSave,"HideAndDontSave");
		popTable(l);
	}
}
