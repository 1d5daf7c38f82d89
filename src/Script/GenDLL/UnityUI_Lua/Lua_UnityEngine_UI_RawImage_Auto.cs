/*
 * Gives Lua scripts access to a RawImage component's texture, UV rectangle and native sizing.
 * Getters take no extra arguments and push one value. Setters read one value from slot 2 and
 * assign the matching property, and SetNativeSize calls the component method. Each wrapper
 * resolves the receiver with checkSelf and returns 0 when it is null, when the argument count
 * differs or when an exception occurs, logging the null and exception cases. reg publishes the six
 * wrappers under RawImage with MaskableGraphic as the base entry.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_RawImage_Auto : LuaObject {
	public Lua_UnityEngine_UI_RawImage_Auto() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetMainTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
			UnityEngine.UI.RawImage self=(UnityEngine.UI.RawImage)checkSelf(l);
			if(self==null){
				XLog.LogError("GetMainTexture:Can't find UnityEngine.UI.RawImage!!!");
				return 0;
			}
			// This reads mainTexture, the texture the graphic renders with, not the texture
			// property. The two can differ when no texture is assigned, so GetTexture is the one
			// that pairs with SetTexture.
			UnityEngine.Texture ret=self.mainTexture;
			pushValue(l,ret);
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
			UnityEngine.UI.RawImage self=(UnityEngine.UI.RawImage)checkSelf(l);
			if(self==null){
				XLog.LogError("GetTexture:Can't find UnityEngine.UI.RawImage!!!");
				return 0;
			}
			// This returns exactly what SetTexture last assigned.
			UnityEngine.Texture ret=self.texture;
			pushValue(l,ret);
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.UI.RawImage self=(UnityEngine.UI.RawImage)checkSelf(l);
			if(self==null){
				XLog.LogError("SetTexture:Can't find UnityEngine.UI.RawImage!!!");
				return 0;
			}
			UnityEngine.Texture a1;
			checkType<UnityEngine.Texture>(l,2,out a1);
			self.texture=a1;
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetUvRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
			UnityEngine.UI.RawImage self=(UnityEngine.UI.RawImage)checkSelf(l);
			if(self==null){
				XLog.LogError("GetUvRect:Can't find UnityEngine.UI.RawImage!!!");
				return 0;
			}
			// Rect is a struct, so ret is a copy of uvRect. Changes made to the Lua value reach
			// the image only through SetUvRect.
			UnityEngine.Rect ret=self.uvRect;
			pushValue(l,ret);
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUvRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.UI.RawImage self=(UnityEngine.UI.RawImage)checkSelf(l);
			if(self==null){
				XLog.LogError("SetUvRect:Can't find UnityEngine.UI.RawImage!!!");
				return 0;
			}
			UnityEngine.Rect a1;
			// Rect is read with checkValueType, the struct path, unlike the reference types that
			// are read with checkType<T>.
			checkValueType<UnityEngine.Rect>(l,2,out a1);
			self.uvRect=a1;
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetNativeSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
			UnityEngine.UI.RawImage self=(UnityEngine.UI.RawImage)checkSelf(l);
			if(self==null){
				XLog.LogError("SetNativeSize:Can't find UnityEngine.UI.RawImage!!!");
				return 0;
			}
			// Unity sizes the RectTransform from the texture scaled by uvRect. For example, a
			// 256×128 texture with a uvRect of width 0.5 and height 1 becomes 128×128.
			self.SetNativeSize();
			return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// MaskableGraphic is named as the base entry, matching RawImage's base class in Unity UI.
		openTypeTable(l,"RawImage","MaskableGraphic");
		addMember(l,GetMainTexture);
		addMember(l,GetTexture);
		addMember(l,SetTexture);
		addMember(l,GetUvRect);
		addMember(l,SetUvRect);
		addMember(l,SetNativeSize);
		closeTable(l);
	}
}
