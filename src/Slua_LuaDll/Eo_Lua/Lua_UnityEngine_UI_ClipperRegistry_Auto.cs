/*
 * Binds Unity UI's ClipperRegistry to Lua. GetInstance, Register and Unregister call static
 * members, while Cull runs on an instance taken from the Lua self slot. Each callback logs the
 * error and returns 0 when an exception is thrown, and returns 0 when the argument count is
 * unexpected. reg gathers all four callbacks into the ClipperRegistry type table, storing each
 * delegate in its static field.
 */
using KEngine;
using System;
using UnityEngine.Scripting;
using SLua;
using UnityEngine;
using TMPro;
[Preserve]
public class Lua_UnityEngine_UI_ClipperRegistry_Auto : LuaObject {

	static LuaCSFunction _GetInstance = null;
	static LuaCSFunction _Register = null;
	static LuaCSFunction _Unregister = null;
	static LuaCSFunction _Cull = null;
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetInstance(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				UnityEngine.UI.ClipperRegistry o;
				o=UnityEngine.UI.ClipperRegistry.instance;
				pushValue(l,o);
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
	static public int Register(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// An IClipper is read from slot 2 and added to the registry, and nothing is pushed.
			if (argc == 1) {
				UnityEngine.UI.IClipper a1;
				checkType(l, 2, out a1);
				UnityEngine.UI.ClipperRegistry.Register(a1);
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
	static public int Unregister(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// An IClipper is read from slot 2 and removed from the registry, and nothing is
			// pushed.
			if (argc == 1) {
				UnityEngine.UI.IClipper a1;
				checkType(l, 2, out a1);
				UnityEngine.UI.ClipperRegistry.Unregister(a1);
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
	static public int Cull(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// This is an instance call: checkSelf takes the registry from the uncounted first
			// slot, so argc must be 0. A null self is logged with the method name and returns 0
			// before Cull runs.
			if (argc == 0) {
				UnityEngine.UI.ClipperRegistry self=(UnityEngine.UI.ClipperRegistry)checkSelf(l);
                if(self==null){
                XLog.LogError("Cull:Can't find UnityEngine.UI.ClipperRegistry!!!");
                return 0;
                }
				self.Cull();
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
		// The parent name is empty here, whereas the ContentSizeFitter binding passes UIBehaviour
		// in the same position.
		LuaObject.openTypeTable(l, "ClipperRegistry",string.Empty);
		Lua_UnityEngine_UI_ClipperRegistry_Auto._GetInstance = new LuaCSFunction(GetInstance);
		LuaObject.addMember(l, _GetInstance);
		Lua_UnityEngine_UI_ClipperRegistry_Auto._Register = new LuaCSFunction(Register);
		LuaObject.addMember(l, _Register);
		Lua_UnityEngine_UI_ClipperRegistry_Auto._Unregister = new LuaCSFunction(Unregister);
		LuaObject.addMember(l, _Unregister);
		Lua_UnityEngine_UI_ClipperRegistry_Auto._Cull = new LuaCSFunction(Cull);
		LuaObject.addMember(l, _Cull);
		LuaObject.closeTable(l);
	}
}
