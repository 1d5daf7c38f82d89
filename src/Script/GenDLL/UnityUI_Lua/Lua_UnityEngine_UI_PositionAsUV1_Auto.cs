/*
 * Exposes PositionAsUV1.ModifyMesh to Lua. The wrapper takes the component as receiver and one
 * VertexHelper from slot 2. It logs and returns 0 on a null receiver or an exception, and returns
 * 0 silently when the argument count is wrong. reg registers it under PositionAsUV1 with
 * BaseMeshEffect as the base entry.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_PositionAsUV1_Auto : LuaObject {
	public Lua_UnityEngine_UI_PositionAsUV1_Auto() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ModifyMesh(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
			UnityEngine.UI.PositionAsUV1 self=(UnityEngine.UI.PositionAsUV1)checkSelf(l);
			if(self==null){
				XLog.LogError("ModifyMesh:Can't find UnityEngine.UI.PositionAsUV1!!!");
				return 0;
			}
			UnityEngine.UI.VertexHelper a1;
			checkType<UnityEngine.UI.VertexHelper>(l,2,out a1);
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
		openTypeTable(l,"PositionAsUV1","BaseMeshEffect");
		addMember(l,ModifyMesh);
		closeTable(l);
	}
}
