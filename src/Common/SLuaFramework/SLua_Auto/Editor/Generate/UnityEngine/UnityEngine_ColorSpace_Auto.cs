/*
 * Registers the ColorSpace enum names in a Lua table. Uninitialized takes -1, so the values are
 * not a contiguous 0-based range.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ColorSpace_Auto : LuaObject {

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        
        getEnumTable(l,"ColorSpace");
        addMember(l,0,"Gamma");
        addMember(l,1,"Linear");
        addMember(l,-1,"Uninitialized");
        popTable(l);
    }
}
