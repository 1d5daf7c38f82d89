/*
 * Registers a Lua enum table called NPOTSupport that maps the integers 0, 1 and 2 to None,
 * Restricted and Full.
 */
using System;
using UnityEngine.Scripting;
[Preserve()]
public class Lua_UnityEngine_NPOTSupport_Auto : SLua.LuaObject
{
    [Preserve()]
    static public void reg(System.IntPtr l)
    {
        SLua.LuaObject.getEnumTable(l,"NPOTSupport");
        SLua.LuaObject.addMember(l,0, "None");
        SLua.LuaObject.addMember(l,1, "Restricted");
        SLua.LuaObject.addMember(l,2, "Full");
        SLua.LuaObject.popTable(l);
    }
}
