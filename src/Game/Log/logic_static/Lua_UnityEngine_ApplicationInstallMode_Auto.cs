/*
 * Fills a Lua enum table with the six ApplicationInstallMode names and their int values, so Lua
 * can compare Unity's install mode against named constants rather than raw numbers.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ApplicationInstallMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ApplicationInstallMode");
		addMember(l,(int)UnityEngine.ApplicationInstallMode.Unknown,"Unknown");
		addMember(l,(int)UnityEngine.ApplicationInstallMode.Store,"Store");
		addMember(l,(int)UnityEngine.ApplicationInstallMode.DeveloperBuild,"DeveloperBuild");
		addMember(l,(int)UnityEngine.ApplicationInstallMode.Adhoc,"Adhoc");
		addMember(l,(int)UnityEngine.ApplicationInstallMode.Enterprise,"Enterprise");
		addMember(l,(int)UnityEngine.ApplicationInstallMode.Editor,"Editor");
		popTable(l);
	}
}
