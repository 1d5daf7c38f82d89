/*
 * Lets Lua set the click callback of a LuaUIPointerClick component. SetMouseClickFunc takes the
 * receiver plus one Lua function, wraps the function as an Action of two floats and stores it in
 * MouseClickFunc. reg publishes this setter on the LuaUIPointerClick table, which has
 * MonoBehaviour as its base.
 */
using System.Linq;
using System;
using Object = UnityEngine.Object;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_SLua_LuaUIPointerClick_AutoEX : LuaObject {
	static LuaCSFunction cachedSetMouseClickFunc = null;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMouseClickFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaUIPointerClick self = (LuaUIPointerClick)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetMouseClickFunc:Can't find SLua.LuaUIPointerClick!!!");
					return 0;
				}
				System.Action<System.Single, System.Single> a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.MouseClickFunc = a1;
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l, "LuaUIPointerClick", "MonoBehaviour");
		addMember(l, SetMouseClickFunc);
		closeTable(l);
	}
}
