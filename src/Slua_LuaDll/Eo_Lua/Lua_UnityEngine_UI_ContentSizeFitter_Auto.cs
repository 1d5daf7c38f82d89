/*
 * Binds Unity UI's ContentSizeFitter component to Lua as instance methods: getter and setter pairs
 * for the horizontal and vertical fit modes, plus the two layout passes. Every callback first
 * fetches the component through checkSelf, and if it is null, logs the method name and returns 0.
 * Fit modes cross the boundary as integers, pushed with pushEnum and read back with checkEnum. reg
 * registers the table with UIBehaviour as its parent name.
 */
using KEngine;
using System;
using UnityEngine.Scripting;
using SLua;
using UnityEngine;
using TMPro;
[Preserve]
public class Lua_UnityEngine_UI_ContentSizeFitter_Auto : LuaObject {

	static LuaCSFunction _GetHorizontalFit = null;
	static LuaCSFunction _SetHorizontalFit = null;
	static LuaCSFunction _GetVerticalFit = null;
	static LuaCSFunction _SetVerticalFit = null;
	static LuaCSFunction _SetLayoutHorizontal = null;
	static LuaCSFunction _SetLayoutVertical = null;
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetHorizontalFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The getter takes zero counted arguments because self occupies the uncounted first
			// slot. The FitMode is cast to int before pushEnum, so Lua receives its numeric value.
			if (argc == 0) {
				UnityEngine.UI.ContentSizeFitter self=(UnityEngine.UI.ContentSizeFitter)checkSelf(l);
                if(self==null){
                XLog.LogError("GetHorizontalFit:Can't find UnityEngine.UI.ContentSizeFitter!!!");
                return 0;
                }
				var ret=self.horizontalFit;
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetHorizontalFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The setter takes one counted argument, the new mode at slot 2. checkEnum converts it
			// to FitMode before it is assigned, and nothing is returned to Lua.
			if (argc == 1) {
				UnityEngine.UI.ContentSizeFitter self=(UnityEngine.UI.ContentSizeFitter)checkSelf(l);
                if(self==null){
                XLog.LogError("SetHorizontalFit:Can't find UnityEngine.UI.ContentSizeFitter!!!");
                return 0;
                }
				UnityEngine.UI.ContentSizeFitter.FitMode v;
				checkEnum(l, 2, out v);
				self.horizontalFit=v;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetVerticalFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// This is the vertical counterpart of the horizontal getter, with the same slot use
			// and int conversion.
			if (argc == 0) {
				UnityEngine.UI.ContentSizeFitter self=(UnityEngine.UI.ContentSizeFitter)checkSelf(l);
                if(self==null){
                XLog.LogError("GetVerticalFit:Can't find UnityEngine.UI.ContentSizeFitter!!!");
                return 0;
                }
				var ret=self.verticalFit;
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetVerticalFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// This is the vertical counterpart of the horizontal setter: the mode is read from
			// slot 2 through checkEnum and assigned, with nothing pushed.
			if (argc == 1) {
				UnityEngine.UI.ContentSizeFitter self=(UnityEngine.UI.ContentSizeFitter)checkSelf(l);
                if(self==null){
                XLog.LogError("SetVerticalFit:Can't find UnityEngine.UI.ContentSizeFitter!!!");
                return 0;
                }
				UnityEngine.UI.ContentSizeFitter.FitMode v;
				checkEnum(l, 2, out v);
				self.verticalFit=v;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetLayoutHorizontal(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The component's horizontal layout pass runs immediately on demand; it takes no
			// counted arguments and pushes nothing.
			if (argc == 0) {
				UnityEngine.UI.ContentSizeFitter self=(UnityEngine.UI.ContentSizeFitter)checkSelf(l);
                if(self==null){
                XLog.LogError("SetLayoutHorizontal:Can't find UnityEngine.UI.ContentSizeFitter!!!");
                return 0;
                }
				self.SetLayoutHorizontal();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetLayoutVertical(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The vertical layout pass works the same way as the horizontal one, with no counted
			// arguments and no pushed value.
			if (argc == 0) {
				UnityEngine.UI.ContentSizeFitter self=(UnityEngine.UI.ContentSizeFitter)checkSelf(l);
                if(self==null){
                XLog.LogError("SetLayoutVertical:Can't find UnityEngine.UI.ContentSizeFitter!!!");
                return 0;
                }
				self.SetLayoutVertical();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// UIBehaviour is named here as the parent type of this table, unlike the registry
		// bindings, which pass an empty parent name.
		LuaObject.openTypeTable(l, "ContentSizeFitter","UIBehaviour");
		// Each delegate is stored in its static field before addMember, so it stays referenced.
		// The calls keep the order open, add each member, then close.
		Lua_UnityEngine_UI_ContentSizeFitter_Auto._GetHorizontalFit = new LuaCSFunction(GetHorizontalFit);
		LuaObject.addMember(l, _GetHorizontalFit);
		Lua_UnityEngine_UI_ContentSizeFitter_Auto._SetHorizontalFit = new LuaCSFunction(SetHorizontalFit);
		LuaObject.addMember(l, _SetHorizontalFit);
		Lua_UnityEngine_UI_ContentSizeFitter_Auto._GetVerticalFit = new LuaCSFunction(GetVerticalFit);
		LuaObject.addMember(l, _GetVerticalFit);
		Lua_UnityEngine_UI_ContentSizeFitter_Auto._SetVerticalFit = new LuaCSFunction(SetVerticalFit);
		LuaObject.addMember(l, _SetVerticalFit);
		Lua_UnityEngine_UI_ContentSizeFitter_Auto._SetLayoutHorizontal = new LuaCSFunction(SetLayoutHorizontal);
		LuaObject.addMember(l, _SetLayoutHorizontal);
		Lua_UnityEngine_UI_ContentSizeFitter_Auto._SetLayoutVertical = new LuaCSFunction(SetLayoutVertical);
		LuaObject.addMember(l, _SetLayoutVertical);
		LuaObject.closeTable(l);
	}
}
