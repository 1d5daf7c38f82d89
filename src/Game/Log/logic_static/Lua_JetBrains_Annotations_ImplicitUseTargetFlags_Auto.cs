/*
 * Gives Lua an ImplicitUseTargetFlags table holding the five names of the JetBrains enum, each set
 * to its value cast to int, between getEnumTable and popTable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_JetBrains_Annotations_ImplicitUseTargetFlags_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ImplicitUseTargetFlags");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseTargetFlags.Default,"Default");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseTargetFlags.Itself,"Itself");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseTargetFlags.Members,"Members");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseTargetFlags.WithInheritors,"WithInheritors");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseTargetFlags.WithMembers,"WithMembers");
		popTable(l);
	}
}
