/*
 * Lets Lua scripts call instance methods on a UI Outline component through SLua: getting and
 * setting its color, SetGray and ModifyMesh. Each wrapper fetches the Outline receiver with
 * checkSelf, logs and returns 0 if it is null, reads any further arguments from slot 2 on, and
 * calls the component. reg registers the wrappers under Outline with Shadow as the base entry.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_Outline_Auto : LuaObject {
	public Lua_UnityEngine_UI_Outline_Auto() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// No extra arguments are expected: the receiver alone fills the stack, so gettop is 1
			// and argc 0.
			if(argc==0){
			UnityEngine.UI.Outline self=(UnityEngine.UI.Outline)checkSelf(l);
			// A missing receiver, or one Unity reports as destroyed, is logged by method name and
			// yields no results.
			if(self==null){
				XLog.LogError("GetColor:Can't find UnityEngine.UI.Outline!!!");
				return 0;
			}
			UnityEngine.Color ret=self.GetColor();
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
	static public int SetColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.UI.Outline self=(UnityEngine.UI.Outline)checkSelf(l);
			if(self==null){
				XLog.LogError("SetColor:Can't find UnityEngine.UI.Outline!!!");
				return 0;
			}
			UnityEngine.Color a1;
			// The new color comes from slot 2, after the receiver.
			checkType(l,2,out a1);
			self.SetColor(a1);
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
	static public int SetGray(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// SetGray takes two values, a Boolean from slot 2 and a Color from slot 3, and
			// forwards them in that order.
			if(argc==2){
			UnityEngine.UI.Outline self=(UnityEngine.UI.Outline)checkSelf(l);
			if(self==null){
				XLog.LogError("SetGray:Can't find UnityEngine.UI.Outline!!!");
				return 0;
			}
			System.Boolean a1;
			checkType(l,2,out a1);
			UnityEngine.Color a2;
			checkType(l,3,out a2);
			self.SetGray(a1,a2);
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
	static public int ModifyMesh(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.UI.Outline self=(UnityEngine.UI.Outline)checkSelf(l);
			if(self==null){
				XLog.LogError("ModifyMesh:Can't find UnityEngine.UI.Outline!!!");
				return 0;
			}
			UnityEngine.UI.VertexHelper a1;
			checkType<UnityEngine.UI.VertexHelper>(l,2,out a1);
			// ModifyMesh works on the VertexHelper object supplied by Lua, and nothing is pushed
			// back.
			self.ModifyMesh(a1);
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
		// Shadow is named as the base entry, matching Outline deriving from Shadow in Unity UI.
		openTypeTable(l,"Outline","Shadow");
		addMember(l,GetColor);
		addMember(l,SetColor);
		addMember(l,SetGray);
		addMember(l,ModifyMesh);
		closeTable(l);
	}
}
