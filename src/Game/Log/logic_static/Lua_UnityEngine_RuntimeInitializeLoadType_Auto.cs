/*
 * Registers Lua enum table RuntimeInitializeLoadType with five names. Each number is cast from the
 * engine's own enum value, so Lua always receives the engine's numbers, and the order of these
 * calls has no effect on the values.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_RuntimeInitializeLoadType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"RuntimeInitializeLoadType");
		addMember(l,(int)UnityEngine.RuntimeInitializeLoadType.AfterSceneLoad,"AfterSceneLoad");
		addMember(l,(int)UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad,"BeforeSceneLoad");
		addMember(l,(int)UnityEngine.RuntimeInitializeLoadType.AfterAssembliesLoaded,"AfterAssembliesLoaded");
		addMember(l,(int)UnityEngine.RuntimeInitializeLoadType.BeforeSplashScreen,"BeforeSplashScreen");
		addMember(l,(int)UnityEngine.RuntimeInitializeLoadType.SubsystemRegistration,"SubsystemRegistration");
		popTable(l);
	}
}
