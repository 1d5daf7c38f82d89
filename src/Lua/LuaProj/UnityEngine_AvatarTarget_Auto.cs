/*
 * Exposes the AvatarTarget enum to Lua: an enum table named AvatarTarget is fetched, each of the
 * six members is added under its name with its integer value, and the table is then popped off the
 * stack.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AvatarTarget_Auto : SLua.LuaObject
{
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		SLua.LuaObject.getEnumTable(l, "AvatarTarget");
		SLua.LuaObject.addMember(l, (int)AvatarTarget.Root, "Root");
		SLua.LuaObject.addMember(l, (int)AvatarTarget.Body, "Body");
		SLua.LuaObject.addMember(l, (int)AvatarTarget.LeftFoot, "LeftFoot");
		SLua.LuaObject.addMember(l, (int)AvatarTarget.RightFoot, "RightFoot");
		SLua.LuaObject.addMember(l, (int)AvatarTarget.LeftHand, "LeftHand");
		SLua.LuaObject.addMember(l, (int)AvatarTarget.RightHand, "RightHand");
		SLua.LuaObject.popTable(l);
	}
}
