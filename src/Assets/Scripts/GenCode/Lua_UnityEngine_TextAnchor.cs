/*
 * Publishes the nine TextAnchor positions to Lua as integer values keyed by their names in a table
 * called "TextAnchor", so scripts can pass anchors by name rather than by number.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TextAnchor_Auto : SLua.LuaObject {
	/// <summary>
	/// Unity's Preserve attribute keeps reg from being removed by managed code stripping.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"TextAnchor");
		addMember(l,(int)UnityEngine.TextAnchor.UpperLeft,"UpperLeft");
		addMember(l,(int)UnityEngine.TextAnchor.UpperCenter,"UpperCenter");
		addMember(l,(int)UnityEngine.TextAnchor.UpperRight,"UpperRight");
		addMember(l,(int)UnityEngine.TextAnchor.MiddleLeft,"MiddleLeft");
		addMember(l,(int)UnityEngine.TextAnchor.MiddleCenter,"MiddleCenter");
		addMember(l,(int)UnityEngine.TextAnchor.MiddleRight,"MiddleRight");
		addMember(l,(int)UnityEngine.TextAnchor.LowerLeft,"LowerLeft");
		addMember(l,(int)UnityEngine.TextAnchor.LowerCenter,"LowerCenter");
		addMember(l,(int)UnityEngine.TextAnchor.LowerRight,"LowerRight");
		// popTable follows the last addMember so the table fetched by getEnumTable is not left on
		// the Lua stack.
		popTable(l);
	}
}
