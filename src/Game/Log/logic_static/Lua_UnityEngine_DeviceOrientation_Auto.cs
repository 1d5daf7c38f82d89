/*
 * Registers DeviceOrientation for Lua: the seven names, from Unknown through the four portrait and
 * landscape orientations to FaceUp and FaceDown, are each stored with the enum's int value in one
 * table opened by getEnumTable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_DeviceOrientation_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"DeviceOrientation");
		addMember(l,(int)UnityEngine.DeviceOrientation.Unknown,"Unknown");
		addMember(l,(int)UnityEngine.DeviceOrientation.Portrait,"Portrait");
		addMember(l,(int)UnityEngine.DeviceOrientation.PortraitUpsideDown,"PortraitUpsideDown");
		addMember(l,(int)UnityEngine.DeviceOrientation.LandscapeLeft,"LandscapeLeft");
		addMember(l,(int)UnityEngine.DeviceOrientation.LandscapeRight,"LandscapeRight");
		addMember(l,(int)UnityEngine.DeviceOrientation.FaceUp,"FaceUp");
		addMember(l,(int)UnityEngine.DeviceOrientation.FaceDown,"FaceDown");
		popTable(l);
	}
}
