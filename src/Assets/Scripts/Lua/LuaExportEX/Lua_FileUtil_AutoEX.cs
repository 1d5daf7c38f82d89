/*
 * Binds the static FileUtil.AppendTextToFile to Lua under a FileUtil table with no parent type.
 * The wrapper still skips stack slot 1 and reads its two strings from slots 2 and 3.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[Preserve]
public class Lua_FileUtil_AutoEX : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AppendTextToFile(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2)
			{
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				FileUtil.AppendTextToFile(a1,a2);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"FileUtil","");
		addMember(l,AppendTextToFile);
		closeTable(l);
	}
}
