/*
 * Lets Lua call Unity's ColorUtility conversions between HTML colour strings and Color values, and
 * reg adds the three callbacks to a "ColorUtility" table. Each callback checks for an exact Lua
 * argument count and reads its input from stack index 2, leaving index 1 unread. It returns the
 * count of values pushed, or 0 after a count mismatch or a logged exception.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ColorUtility_Auto : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int TryParseHtmlString(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Three values are needed, though only index 2 is read. The C# out parameter becomes a
            // second Lua result, so a call returns the bool success flag followed by the Color.
            if(argc==3){
                string a1;
                checkType(l,2,out a1);
                UnityEngine.Color a2;
                var ret=UnityEngine.ColorUtility.TryParseHtmlString(a1,out a2);
                pushValue(l,ret);
                pushValue(l,a2);
                return 2;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ToHtmlStringRGB(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Two values are needed, with the colour at index 2. ToHtmlStringRGBA below differs
            // only in also encoding alpha.
            if(argc==2){
                UnityEngine.Color a1;
                checkType(l,2,out a1);
                var ret=UnityEngine.ColorUtility.ToHtmlStringRGB(a1);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ToHtmlStringRGBA(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                UnityEngine.Color a1;
                checkType(l,2,out a1);
                var ret=UnityEngine.ColorUtility.ToHtmlStringRGBA(a1);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        openTypeTable(l,"ColorUtility",string.Empty);
        addMember(l,TryParseHtmlString);
        addMember(l,ToHtmlStringRGB);
        addMember(l,ToHtmlStringRGBA);
        closeTable(l);
    }
}
