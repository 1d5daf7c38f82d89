/*
 * Registers the ColorGamut enum as a Lua table that maps each name to its integer, 0 for sRGB up
 * to 5 for DolbyHDR, then pops the table off the stack.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ColorGamut_Auto : LuaObject {

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        
        getEnumTable(l,"ColorGamut");
        addMember(l,0,"sRGB");
        addMember(l,1,"Rec709");
        addMember(l,2,"Rec2020");
        addMember(l,3,"DisplayP3");
        addMember(l,4,"HDR10");
        addMember(l,5,"DolbyHDR");
        popTable(l);
    }
}
