/*
 * Registers the UnityEngine.Collections.Allocator enum with Lua as a table named "Allocator",
 * mapping each of its five member names to its integer value, so Lua sees plain numbers.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Collections_Allocator_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l){
		getEnumTable(l,"Allocator");
		addMember(l,(int)UnityEngine.Collections.Allocator.Invalid,"Invalid");
		addMember(l,(int)UnityEngine.Collections.Allocator.None,"None");
		addMember(l,(int)UnityEngine.Collections.Allocator.Temp,"Temp");
		addMember(l,(int)UnityEngine.Collections.Allocator.TempJob,"TempJob");
		addMember(l,(int)UnityEngine.Collections.Allocator.Persistent,"Persistent");
		popTable(l);
	}
}
