/*
 * Registers Lua enum table ScreenOrientation with five names, each number cast from
 * UnityEngine.ScreenOrientation. The Screen wrappers' GetOrientation and SetOrientation exchange
 * these same integer values with Lua.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ScreenOrientation_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ScreenOrientation");
		addMember(l,(int)UnityEngine.ScreenOrientation.Portrait,"Portrait");
		addMember(l,(int)UnityEngine.ScreenOrientation.PortraitUpsideDown,"PortraitUpsideDown");
		addMember(l,(int)UnityEngine.ScreenOrientation.LandscapeLeft,"LandscapeLeft");
		addMember(l,(int)UnityEngine.ScreenOrientation.LandscapeRight,"LandscapeRight");
		addMember(l,(int)UnityEngine.ScreenOrientation.AutoRotation,"AutoRotation");
		popTable(l);
	}
}
