/*
 * Registers Lua enum table SpriteAlignment with ten names: Center, the eight edge and corner
 * positions, and Custom. Each number is cast from UnityEngine.SpriteAlignment, so Lua gets the
 * engine's values whatever order these calls come in.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SpriteAlignment_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"SpriteAlignment");
		addMember(l,(int)UnityEngine.SpriteAlignment.Center,"Center");
		addMember(l,(int)UnityEngine.SpriteAlignment.TopLeft,"TopLeft");
		addMember(l,(int)UnityEngine.SpriteAlignment.TopCenter,"TopCenter");
		addMember(l,(int)UnityEngine.SpriteAlignment.TopRight,"TopRight");
		addMember(l,(int)UnityEngine.SpriteAlignment.LeftCenter,"LeftCenter");
		addMember(l,(int)UnityEngine.SpriteAlignment.RightCenter,"RightCenter");
		addMember(l,(int)UnityEngine.SpriteAlignment.BottomLeft,"BottomLeft");
		addMember(l,(int)UnityEngine.SpriteAlignment.BottomCenter,"BottomCenter");
		addMember(l,(int)UnityEngine.SpriteAlignment.BottomRight,"BottomRight");
		addMember(l,(int)UnityEngine.SpriteAlignment.Custom,"Custom");
		popTable(l);
	}
}
