using System;
using SLua;
// UnityEditorInternal's AnimatorControllerParameterType (Unity 4's editor twin of UnityEngine's) numbers its values as UnityEngine's does;
// the editor type is not in a player, so its values are written out, and both fill the one Lua table.
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEditorInternal_AnimatorControllerParameterType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimatorControllerParameterType");
		addMember(l,1,"Float");
		addMember(l,3,"Int");
		addMember(l,4,"Bool");
		addMember(l,9,"Trigger");
		popTable(l);
	}
}
