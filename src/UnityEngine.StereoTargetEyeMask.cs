/*
 * Registers StereoTargetEyeMask for Lua as an enum table with None 0, Left 1, Right 2 and Both 3,
 * where 3 is 1 and 2 OR-ed together.
 */
using System;
using KEngine;
using UnityEngine;
using SLua;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.PreserveAttribute] //模板 LuaObject
public class Lua_UnityEngine_StereoTargetEyeMask_Auto : LuaObject {
    [UnityEngine.Scripting.PreserveAttribute]//模板 reg
    static public void reg(IntPtr l) {
        getEnumTable(l,"StereoTargetEyeMask");
        addMember(l,0,"None");
        addMember(l,1,"Left");
        addMember(l,2,"Right");
        addMember(l,3,"Both");
        popTable(l);
    }
}
