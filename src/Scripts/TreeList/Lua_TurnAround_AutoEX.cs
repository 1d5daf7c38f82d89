/*
 * Exposes TurnAround to Lua through its one wrapper, SetWareParams, which is registered in a
 * "TurnAround" table whose Lua parent is MonoBehaviour.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_TurnAround_AutoEX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetWareParams(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 5){
				TurnAround self = (TurnAround)checkSelf(l);
				if (self == null) { 
				    XLog.LogError("SetWareParams:Can't find TurnAround!!!");
                    return 0;
                }
				UnityEngine.GameObject a1;
				// Slot 2 holds a GameObject and slots 3 to 6 hold four Single values, so a call
				// needs exactly five arguments after the object itself.
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Single a5;
				checkType(l,6,out a5);
				self.SetWareParams(a1,a2,a3,a4,a5);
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
		LuaObject.openTypeTable(l, "TurnAround", "MonoBehaviour");
		addMember(l,SetWareParams);
		LuaObject.closeTable(l);
	}
}
