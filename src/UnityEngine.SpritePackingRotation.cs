/*
 * Exposes SpritePackingRotation to Lua: reg fetches the enum table by that name, adds None as 0
 * and Any as 15, then pops it.
 */
using System;
using KEngine;
using UnityEngine;
using SLua;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.PreserveAttribute] //模板 LuaObject
public class Lua_UnityEngine_SpritePackingRotation_Auto : LuaObject {
    [UnityEngine.Scripting.PreserveAttribute]//模板 reg
    static public void reg(IntPtr l) {
        getEnumTable(l,"SpritePackingRotation");
        addMember(l,0,"None");
        addMember(l,15,"Any");
        popTable(l);
    }
}
