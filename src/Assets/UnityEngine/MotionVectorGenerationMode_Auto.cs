/*
 * Publishes the three MotionVectorGenerationMode values to Lua as an enum table that maps each
 * name to its integer value, then pops that table off the stack.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MotionVectorGenerationMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"MotionVectorGenerationMode");
		addMember(l,(int)UnityEngine.MotionVectorGenerationMode.Camera,"Camera");
		addMember(l,(int)UnityEngine.MotionVectorGenerationMode.Object,"Object");
		addMember(l,(int)UnityEngine.MotionVectorGenerationMode.ForceNoMotion,"ForceNoMotion");
		popTable(l);
	}
}
