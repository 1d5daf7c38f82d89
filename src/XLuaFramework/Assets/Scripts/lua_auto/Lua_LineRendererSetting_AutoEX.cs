/*
 * Exposes LineRendererSetting.SetPositions to Lua. It reads the instance from stack index 1 with
 * checkSelf and a Vector3 array from index 2, then forwards the array.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;using UnityEngine.Scripting;
[Preserve]
public class Lua_LineRendererSetting_AutoEX : LuaObject {

[MonoPInvokeCallback(typeof(LuaCSFunction))]
[Preserve]
    static public int SetPositions(IntPtr l) {
		try{
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1){
						LineRendererSetting self=(LineRendererSetting)checkSelf(l);
                        
						// A null instance is logged with the wrapper's name and returns no results
						// instead of throwing.
						if (self == null)
						{
                             XLog.LogError("SetPositions:Can't find LineRendererSetting!!!");
                             return 0;
						}
					Vector3[] a1;checkArray(l,2,out a1);
					self.SetPositions(a1);
					return 1;
				}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
        return 0;
    }

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"LineRendererSetting","MonoBehaviour");
		addMember(l,SetPositions);
		closeTable(l);
	}
}
