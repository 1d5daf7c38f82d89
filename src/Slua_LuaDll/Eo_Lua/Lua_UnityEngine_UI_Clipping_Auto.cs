/*
 * Binds Unity UI's static Clipping.FindCullAndClipWorldRect to Lua and returns both the computed
 * rect and its out flag as two Lua values.
 */
using KEngine;
using System;
using UnityEngine.Scripting;
using SLua;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
[Preserve]
public class Lua_UnityEngine_UI_Clipping_Auto : LuaObject {

	static LuaCSFunction _FindCullAndClipWorldRect = null;
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FindCullAndClipWorldRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Two counted arguments are required, but only slot 2, the RectMask2D list, is read.
			// For example, a call that passes the list plus one more value gives gettop 3 and argc
			// 2, and the extra value is ignored.
			if (argc == 2) {
				System.Collections.Generic.List<UnityEngine.UI.RectMask2D> a1;
				checkType(l, 2, out a1);
				bool a2;
				var ret = UnityEngine.UI.Clipping.FindCullAndClipWorldRect(a1, out a2);
				pushValue(l,ret);
				pushValue(l,a2);
				return 2;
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
		LuaObject.openTypeTable(l, "Clipping",string.Empty);
		Lua_UnityEngine_UI_Clipping_Auto._FindCullAndClipWorldRect = new LuaCSFunction(FindCullAndClipWorldRect);
		LuaObject.addMember(l, _FindCullAndClipWorldRect);
		LuaObject.closeTable(l);
	}
}
