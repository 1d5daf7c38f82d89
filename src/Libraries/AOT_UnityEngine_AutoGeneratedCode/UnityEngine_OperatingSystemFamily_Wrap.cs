/*
 * Registers a Lua enum table called OperatingSystemFamily that maps 0 to Other, 1 to MacOSX, 2 to
 * Windows and 3 to Linux, then closes it with popTable.
 */
using System;
using UnityEngine.Scripting;
[Preserve()]
public class Lua_UnityEngine_OperatingSystemFamily_Auto : SLua.LuaObject
{
    [Preserve()]
    static public void reg(System.IntPtr l)
    {
        SLua.LuaObject.getEnumTable(l,"OperatingSystemFamily");
        SLua.LuaObject.addMember(l,0, "Other");
        SLua.LuaObject.addMember(l,1, "MacOSX");
        SLua.LuaObject.addMember(l,2, "Windows");
        SLua.LuaObject.addMember(l,3, "Linux");
        SLua.LuaObject.popTable(l);
    }
}
