/*
 * Exposes two read-only Sprite properties, texture and textureRect, to Lua as GetTexture and
 * GetTextureRect on a Sprite type table. Both expect only the instance in slot 1 and push a single
 * value.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Sprite_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// checkSelf takes the Sprite from slot 1. A null result is logged with the method
				// name and returns 0, so Lua receives no value instead of an error.
				UnityEngine.Sprite self=(UnityEngine.Sprite)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("GetTexture:Can't find UnityEngine.Sprite!!!");
					return 0;
				}
				var ret=self.texture;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTextureRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Sprite self=(UnityEngine.Sprite)checkSelf(l);
				if(self==null){
					KEngine.XLog.LogError("GetTextureRect:Can't find UnityEngine.Sprite!!!");
					return 0;
				}
				var ret=self.textureRect;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Object is passed as the parent table name, unlike the static tables, which pass an empty
		// name.
		openTypeTable(l,"Sprite","Object");
		addMember(l,GetTexture);
		addMember(l,GetTextureRect);
		closeTable(l);
	}
}
