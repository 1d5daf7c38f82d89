/*
 * Exposes the BlendWeights enum to Lua as a table of its three member names with their integer
 * values, popped from the stack afterwards.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_BlendWeights_Auto : SLua.LuaObject
{
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		SLua.LuaObject.getEnumTable(l, "BlendWeights");
		SLua.LuaObject.addMember(l, (int)BlendWeights.OneBone, "OneBone");
		SLua.LuaObject.addMember(l, (int)BlendWeights.TwoBones, "TwoBones");
		SLua.LuaObject.addMember(l, (int)BlendWeights.FourBones, "FourBones");
		SLua.LuaObject.popTable(l);
	}
}
