/*
 * Exposes BaseMeshEffect to Lua through a type table that inherits from UIBehaviour and binds
 * ModifyMesh. That binding takes self plus one VertexHelper argument from slot 2 and passes it to
 * the component. A missing component or an exception is logged and returns 0.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_BaseMeshEffect_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ModifyMesh(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				UnityEngine.UI.BaseMeshEffect self=(UnityEngine.UI.BaseMeshEffect)checkSelf(l);
				if(self==null) {
					XLog.LogError("ModifyMesh:Can't find UnityEngine.UI.BaseMeshEffect!!!");
					return 0;
				}
				UnityEngine.UI.VertexHelper a1;
				checkType(l,2,out a1);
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
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"BaseMeshEffect","UIBehaviour");
		addMember(l,ModifyMesh);
		closeTable(l);
	}
}
