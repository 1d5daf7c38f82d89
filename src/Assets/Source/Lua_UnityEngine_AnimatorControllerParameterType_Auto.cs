/*
 * Fills Lua's AnimatorControllerParameterType table with Unity's numbers for Float, Int, Bool and
 * Trigger; the UnityEditorInternal binding writes the same four names into this same table.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimatorControllerParameterType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimatorControllerParameterType");
		addMember(l,(int)UnityEngine.AnimatorControllerParameterType.Float,"Float");
		addMember(l,(int)UnityEngine.AnimatorControllerParameterType.Int,"Int");
		addMember(l,(int)UnityEngine.AnimatorControllerParameterType.Bool,"Bool");
		addMember(l,(int)UnityEngine.AnimatorControllerParameterType.Trigger,"Trigger");
		popTable(l);
	}
}
