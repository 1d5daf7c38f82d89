/*
 * Registers Lua enum table RuntimePlatform with 18 platform names, each number cast from
 * UnityEngine.RuntimePlatform. Only these names can be looked up by name from Lua. An engine
 * platform value not listed here has no entry in the table, so Lua sees it only as a bare number.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_RuntimePlatform_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"RuntimePlatform");
		// The values come from the engine's enum and not from the order of these lines, so they
		// need not be consecutive or ascending.
		addMember(l,(int)UnityEngine.RuntimePlatform.OSXEditor,"OSXEditor");
		addMember(l,(int)UnityEngine.RuntimePlatform.OSXPlayer,"OSXPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.WindowsPlayer,"WindowsPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.WindowsEditor,"WindowsEditor");
		addMember(l,(int)UnityEngine.RuntimePlatform.IPhonePlayer,"IPhonePlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.Android,"Android");
		addMember(l,(int)UnityEngine.RuntimePlatform.LinuxPlayer,"LinuxPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.LinuxEditor,"LinuxEditor");
		addMember(l,(int)UnityEngine.RuntimePlatform.WebGLPlayer,"WebGLPlayer");
		addMember(l,(int)UnityEngine.RuntimePlatform.WSAPlayerX86,"WSAPlayerX86");
		addMember(l,(int)UnityEngine.RuntimePlatform.WSAPlayerX64,"WSAPlayerX64");
		addMember(l,(int)UnityEngine.RuntimePlatform.WSAPlayerARM,"WSAPlayerARM");
		addMember(l,(int)UnityEngine.RuntimePlatform.PS4,"PS4");
		addMember(l,(int)UnityEngine.RuntimePlatform.XboxOne,"XboxOne");
		addMember(l,(int)UnityEngine.RuntimePlatform.tvOS,"tvOS");
		addMember(l,(int)UnityEngine.RuntimePlatform.Switch,"Switch");
		addMember(l,(int)UnityEngine.RuntimePlatform.Lumin,"Lumin");
		addMember(l,(int)UnityEngine.RuntimePlatform.Stadia,"Stadia");
		popTable(l);
	}
}
