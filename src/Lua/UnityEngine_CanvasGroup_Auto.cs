/*
 * Exposes UnityEngine.CanvasGroup to Lua through SLua: getter/setter pairs for alpha,
 * interactable, blocksRaycasts and ignoreParentGroups, plus IsRaycastLocationValid. Each is a
 * static callback that reads its target from Lua stack slot 1 and its arguments from slot 2
 * onward. reg must run against a Lua state to build the "CanvasGroup" table from these callbacks
 * before Lua code can call them. Each callback checks the argument count, converts the Lua values,
 * touches the component and pushes any result. A wrong count, a null self or a thrown exception
 * produces zero Lua results instead of a Lua error; the last two are logged through XLog.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_CanvasGroup_Auto : LuaObject {
	public Lua_UnityEngine_CanvasGroup_Auto()
	{}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetAlpha(IntPtr l){
		try{
			// Stack slot 1 holds the CanvasGroup itself, so op counts only the real arguments;
			// cg:GetAlpha() has top 1 and op 0.
			int op = LuaDLL.lua_gettop(l)-1;
			// Any other count, e.g. cg:GetAlpha(1) with op 1, skips the body and falls to the
			// final return 0, so the Lua caller gets nil and nothing is logged.
			if (op == 0) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("GetAlpha:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				var ret007 = me.alpha;
				pushValue(l,ret007);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetAlpha(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			// Setters need exactly one argument: cg:SetAlpha(0.5) puts 0.5 in slot 2, giving top 2
			// and op 1.
			if (op == 1) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("SetAlpha:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				float v0;
				// checkType converts slot 2 to a float, and the value goes to the property as
				// given; no clamping happens in this code.
				checkType(l,2,out v0);
				me.alpha = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetInteractable(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("GetInteractable:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				var ret010 = me.interactable;
				pushValue(l,ret010);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetInteractable(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("SetInteractable:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				bool v0;
				checkType(l,2,out v0);
				me.interactable = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetBlocksRaycasts(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("GetBlocksRaycasts:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				var ret012 = me.blocksRaycasts;
				pushValue(l,ret012);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetBlocksRaycasts(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("SetBlocksRaycasts:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				bool v0;
				checkType(l,2,out v0);
				me.blocksRaycasts = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetIgnoreParentGroups(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("GetIgnoreParentGroups:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				var ret014 = me.ignoreParentGroups;
				pushValue(l,ret014);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetIgnoreParentGroups(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("SetIgnoreParentGroups:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				bool v0;
				checkType(l,2,out v0);
				me.ignoreParentGroups = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsRaycastLocationValid(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			// Needs two arguments, a Vector2 in slot 2 and a Camera in slot 3, so top is 3 and op
			// 2.
			if (op == 2) {
				var me = (UnityEngine.CanvasGroup)checkSelf(l);
				if (me == null){ XLog.LogError("IsRaycastLocationValid:Can't find UnityEngine.CanvasGroup!!!");return 0;}

				UnityEngine.Vector2 v0;
				checkType(l,2,out v0);
				UnityEngine.Camera v1;
				// The Camera is read through the generic checkType overload, unlike the Vector2
				// above.
				checkType<UnityEngine.Camera>(l,3,out v1);
				var ret016 = me.IsRaycastLocationValid(v0,v1);
				pushValue(l,ret016);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l){
		openTypeTable(l,"CanvasGroup", "Component");
		addMember(l, GetAlpha);
		addMember(l, SetAlpha);
		addMember(l, GetInteractable);
		addMember(l, SetInteractable);
		addMember(l, GetBlocksRaycasts);
		addMember(l, SetBlocksRaycasts);
		addMember(l, GetIgnoreParentGroups);
		addMember(l, SetIgnoreParentGroups);
		addMember(l, IsRaycastLocationValid);
		closeTable(l);
	}
}
