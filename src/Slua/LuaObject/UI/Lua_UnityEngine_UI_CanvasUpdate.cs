/*
 * Registers UnityEngine.UI.CanvasUpdate as a Lua enum table named CanvasUpdate, mapping each stage
 * name to its integer, Prelayout 0 through MaxUpdateValue 5, then pops the table.
 */
using System;
using SLua;
using UnityEngine.UI;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_CanvasUpdate_Auto : LuaObject {
    public Lua_UnityEngine_UI_CanvasUpdate_Auto()
    {
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        getEnumTable(l, "CanvasUpdate");
        addMember(l, 0, "Prelayout");
        addMember(l, 1, "Layout");
        addMember(l, 2, "PostLayout");
        addMember(l, 3, "PreRender");
        addMember(l, 4, "LatePreRender");
        addMember(l, 5, "MaxUpdateValue");
        popTable(l);
    }
}
