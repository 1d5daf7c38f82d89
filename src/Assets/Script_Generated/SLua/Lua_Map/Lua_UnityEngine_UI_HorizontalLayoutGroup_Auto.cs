/*
 * Exposes the four layout methods of a UnityEngine.UI.HorizontalLayoutGroup to Lua through SLua.
 * Each wrapper accepts only the component in slot 1, calls one method, and logs failures through
 * XLog instead of raising a Lua error. The reg method adds the four wrappers to a
 * "HorizontalLayoutGroup" table whose parent is "HorizontalOrVerticalLayoutGroup".
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_HorizontalLayoutGroup_Auto : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CalculateLayoutInputHorizontal(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // A call such as group:SetLayoutVertical() leaves one stack slot, so argc is 0. Any
            // extra argument makes the method return 0 with nothing logged.
            if (argc == 0) {
                UnityEngine.UI.HorizontalLayoutGroup self = (UnityEngine.UI.HorizontalLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.HorizontalLayoutGroup!!!");
                    return 0;
                }
                // The component computes its horizontal layout input. Nothing is pushed back, and
                // a thrown exception is logged by message only.
                self.CalculateLayoutInputHorizontal();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CalculateLayoutInputVertical(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.HorizontalLayoutGroup self = (UnityEngine.UI.HorizontalLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.HorizontalLayoutGroup!!!");
                    return 0;
                }
                self.CalculateLayoutInputVertical();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayoutHorizontal(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.HorizontalLayoutGroup self = (UnityEngine.UI.HorizontalLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetLayoutHorizontal:Can't find UnityEngine.UI.HorizontalLayoutGroup!!!");
                    return 0;
                }
                // Applies the horizontal layout immediately. The order of this call and the
                // vertical one is left to the Lua caller.
                self.SetLayoutHorizontal();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayoutVertical(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.HorizontalLayoutGroup self = (UnityEngine.UI.HorizontalLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetLayoutVertical:Can't find UnityEngine.UI.HorizontalLayoutGroup!!!");
                    return 0;
                }
                self.SetLayoutVertical();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Names "HorizontalOrVerticalLayoutGroup" as the parent, so members that this table does
		// not define must come from that base type's table.
		openTypeTable(l,"HorizontalLayoutGroup","HorizontalOrVerticalLayoutGroup");
		addMember(l, CalculateLayoutInputHorizontal);
		addMember(l, CalculateLayoutInputVertical);
		addMember(l, SetLayoutHorizontal);
		addMember(l, SetLayoutVertical);
		closeTable(l);
    }
}
