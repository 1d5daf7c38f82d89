/*
 * Publishes the MeshTopology names to Lua as an enum table, with each name bound to the integer
 * given beside it.
 */
using System;
using UnityEngine;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MeshTopology_Auto : LuaObject
{
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        getEnumTable(l, "MeshTopology");
        addMember(l, 0, "Triangles");
        addMember(l, 2, "Quads");
        addMember(l, 3, "Lines");
        addMember(l, 4, "LineStrip");
        addMember(l, 5, "Points");
        popTable(l);
    }
}
