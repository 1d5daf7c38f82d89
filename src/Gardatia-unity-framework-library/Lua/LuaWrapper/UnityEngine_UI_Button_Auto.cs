/*
 * Exposes Button to Lua through a type table that inherits from Selectable. It binds reading and
 * replacing the onClick event object and a direct OnSubmit call. Each binding counts the arguments
 * after the self object in slot 1 and fetches the Button with checkSelf. It logs and returns 0
 * when the component is missing or an exception is thrown, and returns 0 on a wrong argument
 * count.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_Button_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetOnClick(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				UnityEngine.UI.Button self=(UnityEngine.UI.Button)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetOnClick:Can't find UnityEngine.UI.Button!!!");
					return 0;
				}
				UnityEngine.UI.Button.ButtonClickedEvent ret=self.onClick;
				// Pushes the button's event object itself, not a new value built from it.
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
	[UnityEngine.Scripting.Preserve]
	static public int SetOnClick(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				UnityEngine.UI.Button self=(UnityEngine.UI.Button)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetOnClick:Can't find UnityEngine.UI.Button!!!");
					return 0;
				}
				UnityEngine.UI.Button.ButtonClickedEvent v;
				checkType(l,2,out v);
				// Replaces the whole event object, so listeners that were added to the earlier
				// object are no longer reached through onClick.
				self.onClick=v;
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
	[UnityEngine.Scripting.Preserve]
	static public int OnSubmit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				UnityEngine.UI.Button self=(UnityEngine.UI.Button)checkSelf(l);
				if(self==null) {
					XLog.LogError("OnSubmit:Can't find UnityEngine.UI.Button!!!");
					return 0;
				}
				UnityEngine.EventSystems.BaseEventData a1;
				// Slot 2 must hold BaseEventData, which is handed straight to the button's submit
				// handler.
				checkType(l,2,out a1);
				self.OnSubmit(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Members inherited from Selectable come from its own table, so only these three functions
		// are added here.
		openTypeTable(l,"Button","Selectable");
		addMember(l,GetOnClick);
		addMember(l,SetOnClick);
		addMember(l,OnSubmit);
		closeTable(l);
	}
}
