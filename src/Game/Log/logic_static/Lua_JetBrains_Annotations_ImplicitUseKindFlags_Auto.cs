/*
 * Builds the Lua table for the JetBrains ImplicitUseKindFlags enum. getEnumTable opens it by name,
 * each addMember stores one enum value cast to int under its C# name, and popTable ends the
 * registration, so Lua sees the five names as numbers.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_JetBrains_Annotations_ImplicitUseKindFlags_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ImplicitUseKindFlags");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseKindFlags.Default,"Default");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseKindFlags.Access,"Access");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseKindFlags.Assign,"Assign");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseKindFlags.InstantiatedWithFixedConstructorSignature,"InstantiatedWithFixedConstructorSignature");
		addMember(l,(int)JetBrains.Annotations.ImplicitUseKindFlags.InstantiatedNoFixedConstructorSignature,"InstantiatedNoFixedConstructorSignature");
		popTable(l);
	}
}
