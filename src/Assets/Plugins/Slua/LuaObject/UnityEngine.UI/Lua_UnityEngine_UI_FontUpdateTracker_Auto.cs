/*
 * Exposes the static TrackText and UntrackText of UnityEngine.UI.FontUpdateTracker to Lua. Each
 * wrapper needs two stack values, reads a Text from slot 2 and forwards it. reg registers both
 * wrappers in a FontUpdateTracker table. Exceptions are logged and end the call with zero results.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_FontUpdateTracker_Auto : LuaObject {
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TrackText(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Text a1;
				// Slot 1 is never read; the Text always comes from slot 2, so callers must pass a
				// first value that is ignored.
				checkType<UnityEngine.UI.Text>(l,2,out a1);
				UnityEngine.UI.FontUpdateTracker.TrackText(a1);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UntrackText(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Text a1;
				checkType<UnityEngine.UI.Text>(l,2,out a1);
				// UntrackText takes its Text the same way as TrackText, from slot 2.
				UnityEngine.UI.FontUpdateTracker.UntrackText(a1);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Both wrappers go into one FontUpdateTracker table, which closeTable ends.
		openTypeTable(l,"FontUpdateTracker",string.Empty);
		addMember(l,TrackText);
		addMember(l,UntrackText);
		closeTable(l);
	}
}
