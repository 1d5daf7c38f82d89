/*
 * Registers Lua enum table UserAuthorization with WebCam and Microphone, each number cast from
 * UnityEngine.UserAuthorization.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UserAuthorization_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"UserAuthorization");
		addMember(l,(int)UnityEngine.UserAuthorization.WebCam,"WebCam");
		addMember(l,(int)UnityEngine.UserAuthorization.Microphone,"Microphone");
		popTable(l);
	}
}
