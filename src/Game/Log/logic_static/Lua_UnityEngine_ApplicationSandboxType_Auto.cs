/*
 * Adds the four ApplicationSandboxType members to a Lua table named after the enum, each as its
 * integer value, and ends with popTable after the last entry.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ApplicationSandboxType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ApplicationSandboxType");
		addMember(l,(int)UnityEngine.ApplicationSandboxType.Unknown,"Unknown");
		addMember(l,(int)UnityEngine.ApplicationSandboxType.NotSandboxed,"NotSandboxed");
		addMember(l,(int)UnityEngine.ApplicationSandboxType.Sandboxed,"Sandboxed");
		addMember(l,(int)UnityEngine.ApplicationSandboxType.SandboxBroken,"SandboxBroken");
		popTable(l);
	}
}
