/*
 * Exposes Graphics.Blit to Lua with three overloads chosen by argument count; nothing is returned
 * to Lua.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Graphics_Auto : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Blit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Two arguments copy a Texture into a RenderTexture, three add a Material for the
			// copy, and four add an int shader pass, as in Blit(src, rt, mat, 0). Any other count
			// does nothing.
			if(argc==2){
				UnityEngine.Texture a1;
				checkType(l,2,out a1);
				UnityEngine.RenderTexture a2;
				checkType(l,3,out a2);
				UnityEngine.Graphics.Blit(a1,a2);
				return 0;
			}
			else if(argc==3){
				UnityEngine.Texture a1;
				checkType(l,2,out a1);
				UnityEngine.RenderTexture a2;
				checkType(l,3,out a2);
				UnityEngine.Material a3;
				checkType(l,4,out a3);
				UnityEngine.Graphics.Blit(a1,a2,a3);
				return 0;
			}
			else if(argc==4){
				UnityEngine.Texture a1;
				checkType(l,2,out a1);
				UnityEngine.RenderTexture a2;
				checkType(l,3,out a2);
				UnityEngine.Material a3;
				checkType(l,4,out a3);
				System.Int32 a4;
				checkType(l,5,out a4);
				UnityEngine.Graphics.Blit(a1,a2,a3,a4);
				return 0;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"Graphics",string.Empty);
		addMember(l,Blit);
		closeTable(l);
	}
}
