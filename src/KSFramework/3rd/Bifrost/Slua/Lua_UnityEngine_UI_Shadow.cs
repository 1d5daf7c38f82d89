/*
 * Exposes a Unity UI Shadow component's effect color, effect distance, graphic-alpha flag and
 * ModifyMesh call to Lua through SLua. reg builds a type table named "Shadow" whose parent is
 * "BaseMeshEffect" and adds each static callback to it. Lua calls these callbacks with the Shadow
 * instance in stack slot 1. Each callback first checks for an exact argument count, then resolves
 * the instance with checkSelf, then reads or writes a single member. Failures are logged through
 * XLog and return 0, so Lua receives no results.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;

/// <summary>
/// Preserve stops Unity's code stripping from removing this class, which is only reached through
/// registration and not through direct C# references.
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_Shadow_Auto : LuaObject
{
    static LuaCSFunction _cla;
    static LuaCSFunction _clb;
    static LuaCSFunction _clc;
    static LuaCSFunction _cld;
    static LuaCSFunction _cle;
    static LuaCSFunction _clf;
    static LuaCSFunction _clg;
    /// <summary>
    /// MonoPInvokeCallback lets the native Lua runtime call this static method under ahead-of-time
    /// compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int GetEffectColor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Only the instance may be on the stack; a call with any other count skips to the
            // final return 0 without logging.
            if(argc==1){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("GetEffectColor:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                UnityEngine.Color v=self.effectColor;
                // pushValue places the Color on the Lua stack, and returning 1 tells Lua to take
                // that one value as the result.
                pushValue(l,v);
                return 1;
            }
            
        }
        catch(Exception e) {
            // Any exception from checkSelf, checkType or the property access is logged by message
            // only, so the call returns 0 instead of raising a Lua error.
            XLog.LogError(e.Message);
            return 0;
        }
			return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int SetEffectColor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // A setter needs two stack slots: the instance in slot 1 and the new value in slot 2.
            if(argc==2){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("SetEffectColor:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                UnityEngine.Color v;
                // checkType converts Lua stack slot 2 into a Color before the property is
                // assigned.
                checkType(l, 2, out v);
                self.effectColor=v;
                return 1;
            }
            
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
			// Reached on a count mismatch; for example, calling the setter with three arguments
			// changes nothing and returns 0.
			return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int GetEffectDistance(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("GetEffectDistance:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                UnityEngine.Vector2 v=self.effectDistance;
                pushValue(l,v);
                return 1;
            }
            
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
			return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int SetEffectDistance(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("SetEffectDistance:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                UnityEngine.Vector2 v;
                // Slot 2 is read as a Vector2, the shadow's offset.
                checkType(l, 2, out v);
                self.effectDistance=v;
                return 1;
            }
            
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
			return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int GetUseGraphicAlpha(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("GetUseGraphicAlpha:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                System.Boolean v=self.useGraphicAlpha;
                pushValue(l,v);
                return 1;
            }
            
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
			return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int SetUseGraphicAlpha(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("SetUseGraphicAlpha:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                System.Boolean v;
                // Slot 2 is converted to a bool for the graphic-alpha flag.
                checkType(l, 2, out v);
                self.useGraphicAlpha=v;
                return 1;
            }
            
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
			return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]static public int ModifyMesh(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                UnityEngine.UI.Shadow self=(UnityEngine.UI.Shadow)checkSelf(l);
                if (null == self) { XLog.LogError("ModifyMesh:Can't find UnityEngine.UI.Shadow!!!"); return 0; }
                UnityEngine.UI.VertexHelper a1;
                // The VertexHelper in slot 2 is handed to Shadow.ModifyMesh, which edits that mesh
                // data in place.
                checkType(l,2,out a1);
                self.ModifyMesh(a1);
                return 1;
            }
            
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
			return 0;
    }
    [Preserve]
    static public void reg(IntPtr l) {
        // openTypeTable has to run before the addMember calls and closeTable after them, so each
        // callback lands in the "Shadow" table.
        openTypeTable(l,"Shadow","BaseMeshEffect");
        addMember(l,GetEffectColor);
        addMember(l,SetEffectColor);
        addMember(l,GetEffectDistance);
        addMember(l,SetEffectDistance);
        addMember(l,GetUseGraphicAlpha);
        addMember(l,SetUseGraphicAlpha);
        addMember(l,ModifyMesh);
        closeTable(l);
    }
}
