/*
 * Registers the SpriteTileMode enum table for Lua, with Continuous as 0 and Adaptive as 1, the
 * integers that GetTileMode and SetTileMode exchange.
 */
using System;
using KEngine;
using UnityEngine;
using SLua;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.PreserveAttribute] //模板 LuaObject
public class Lua_UnityEngine_SpriteTileMode_Auto : LuaObject {
    [UnityEngine.Scripting.PreserveAttribute]//模板 reg
    static public void reg(IntPtr l) {
        getEnumTable(l,"SpriteTileMode");
        addMember(l,0,"Continuous");
        addMember(l,1,"Adaptive");
        popTable(l);
    }
}
