/*
 * Registers AssetBundleLoader as a Lua type with an empty parent name and no members of its own.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using UnityEngine;
[Preserve]
public class Lua_AssetBundleLoader_AutoEX : LuaObject
{
	[Preserve]
	static public void reg(IntPtr l)
	{
		openTypeTable(l,"AssetBundleLoader",string.Empty);
		closeTable(l);
	}
}
