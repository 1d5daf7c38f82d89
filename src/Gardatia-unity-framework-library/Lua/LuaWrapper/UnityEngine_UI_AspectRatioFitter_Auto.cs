/*
 * Exposes AspectRatioFitter to Lua through a type table that inherits from UIBehaviour and holds
 * six bound functions. Each function counts the arguments after the self object in stack slot 1
 * and fetches the component with checkSelf. It logs and returns 0 when the component is missing or
 * an exception is thrown, and returns 0 when the count does not match. Getters push one value, and
 * setters read stack slot 2 and assign it to the component.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_AspectRatioFitter_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAspectMode(IntPtr l) {
		try {
			// Slot 1 holds the self object and is left out of the count, so fitter:GetAspectMode()
			// has a top of 1 and an argc of 0.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				UnityEngine.UI.AspectRatioFitter self=(UnityEngine.UI.AspectRatioFitter)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetAspectMode:Can't find UnityEngine.UI.AspectRatioFitter!!!");
					return 0;
				}
				UnityEngine.UI.AspectRatioFitter.AspectMode ret=self.aspectMode;
				// The enum crosses into Lua as its plain integer value.
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when the argument count does not match; nothing is pushed in that case.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAspectMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// A setter needs exactly one argument after self, and any other count falls through to
			// the final return 0.
			if(argc==1){
				UnityEngine.UI.AspectRatioFitter self=(UnityEngine.UI.AspectRatioFitter)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetAspectMode:Can't find UnityEngine.UI.AspectRatioFitter!!!");
					return 0;
				}
				UnityEngine.UI.AspectRatioFitter.AspectMode v;
				// Slot 2 holds the new mode, which checkEnum converts back from its Lua value to
				// AspectMode.
				checkEnum<UnityEngine.UI.AspectRatioFitter.AspectMode>(l,2,out v);
				self.aspectMode=v;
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
	static public int GetAspectRatio(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				UnityEngine.UI.AspectRatioFitter self=(UnityEngine.UI.AspectRatioFitter)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetAspectRatio:Can't find UnityEngine.UI.AspectRatioFitter!!!");
					return 0;
				}
				System.Single ret=self.aspectRatio;
				// aspectRatio is a float, so it reaches Lua as a number.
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
	static public int SetAspectRatio(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				UnityEngine.UI.AspectRatioFitter self=(UnityEngine.UI.AspectRatioFitter)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetAspectRatio:Can't find UnityEngine.UI.AspectRatioFitter!!!");
					return 0;
				}
				System.Single v;
				// checkType reads slot 2 into a Single before it is assigned.
				checkType(l,2,out v);
				self.aspectRatio=v;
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
	static public int SetLayoutHorizontal(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				UnityEngine.UI.AspectRatioFitter self=(UnityEngine.UI.AspectRatioFitter)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetLayoutHorizontal:Can't find UnityEngine.UI.AspectRatioFitter!!!");
					return 0;
				}
				// Runs the component's own horizontal layout step and reads no arguments from Lua.
				self.SetLayoutHorizontal();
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
	static public int SetLayoutVertical(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				UnityEngine.UI.AspectRatioFitter self=(UnityEngine.UI.AspectRatioFitter)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetLayoutVertical:Can't find UnityEngine.UI.AspectRatioFitter!!!");
					return 0;
				}
				// Runs the vertical layout step, with the same zero-argument rule as
				// SetLayoutHorizontal.
				self.SetLayoutVertical();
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
		// The second name sets the base type table, so members inherited from UIBehaviour are not
		// bound here. Every addMember must come between openTypeTable and closeTable.
		openTypeTable(l,"AspectRatioFitter","UIBehaviour");
		addMember(l,GetAspectMode);
		addMember(l,SetAspectMode);
		addMember(l,GetAspectRatio);
		addMember(l,SetAspectRatio);
		addMember(l,SetLayoutHorizontal);
		addMember(l,SetLayoutVertical);
		closeTable(l);
	}
}
