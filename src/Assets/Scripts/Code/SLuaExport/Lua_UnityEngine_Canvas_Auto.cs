/*
 * Exposes members of Unity's Canvas to Lua scripts through SLua. Each static function here follows
 * the LuaCSFunction shape: it reads its arguments from the Lua stack `l`, calls one Canvas method
 * or reads or writes one Canvas property, and returns how many results the Lua side should take.
 * Instance accessors find the Canvas in the first stack slot through checkSelf, and setters read
 * the new value from the second slot. The reg function must run against the same Lua state before
 * any script can call these functions: it builds a "Canvas" type table whose parent is "Behaviour"
 * and adds every wrapper to it. Failures are logged through XLog and reported to Lua as zero
 * results instead of raising a Lua error.
 */
using System;
using SLua;
using KEngine;
/// <summary>
/// The Preserve attribute, here and on each member, stops Unity's managed code stripping from
/// removing this type and its methods.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Canvas_Auto : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method so native code can call it as a LuaCSFunction under
    /// ahead-of-time compilation such as IL2CPP. The static Canvas call takes no arguments, yet
    /// this wrapper still runs it only when the Lua stack holds exactly one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetDefaultCanvasMaterial(IntPtr l) {
        try {
            // lua_gettop returns how many values are on the Lua stack, which is the argument
            // count. For example, a call with one value leaves argc at 1, while a call with none
            // or with two skips the branch below.
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                var ret = UnityEngine.Canvas.GetDefaultCanvasMaterial();
                pushValue(l, ret);
                // Returning 1 tells Lua to take the one material value just pushed as the call's
                // result.
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        // A wrong argument count reaches this point and also returns no values, but without any
        // log entry. From Lua it looks the same as a caught exception, apart from the log.
        return 0;
    }
   /// <summary>
   /// Follows the same one-value rule as GetDefaultCanvasMaterial, but fetches the material Canvas
   /// offers for ETC1 support and pushes it as the single result.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetETC1SupportedCanvasMaterial(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                var ret = UnityEngine.Canvas.GetETC1SupportedCanvasMaterial();
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Triggers Canvas.ForceUpdateCanvases when exactly one value is on the stack. No value is
   /// pushed before it returns 1.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int ForceUpdateCanvases(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas.ForceUpdateCanvases();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Instance getter: the Canvas is expected in stack slot 1, and that slot must be the only value
   /// passed.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetRenderMode(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                // checkSelf reads the object bound to slot 1. The explicit cast throws if that
                // object is not a Canvas, and the catch below handles it.
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                // A null self is logged with the function name and yields no results, so the
                // property is never read.
                if (self==null){
                    XLog.LogError ("GetRenderMode:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.renderMode;
                // pushEnum sends the render mode as its integer value, so Lua code receives a
                // number rather than a name.
                pushEnum(l, (int)ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Setter: expects exactly two stack values, the Canvas in slot 1 and the new RenderMode in slot
   /// 2. For example, canvas:SetRenderMode(x) gives argc 2.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetRenderMode(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetRenderMode:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                UnityEngine.RenderMode v;
                // checkEnum converts the value in slot 2 into a RenderMode before it is assigned.
                checkEnum(l,2,out v);
                self.renderMode=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads isRootCanvas and pushes it to Lua as a boolean.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetIsRootCanvas(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetIsRootCanvas:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.isRootCanvas;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Pushes the Canvas's worldCamera as a Camera object.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetWorldCamera(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetWorldCamera:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.worldCamera;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a Camera from slot 2 with checkType and assigns it to worldCamera. The Canvas must
   /// still be in slot 1, and the call needs exactly two stack values.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetWorldCamera(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetWorldCamera:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                UnityEngine.Camera v;
                checkType(l,2,out v);
                self.worldCamera=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Pushes pixelRect, a Rect struct, through the generic pushValue overload, so Lua receives the
   /// struct's current value.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetPixelRect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetPixelRect:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.pixelRect;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns scaleFactor as a number.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetScaleFactor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetScaleFactor:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.scaleFactor;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Converts slot 2 to a float and writes it to scaleFactor. A Lua number such as 1.5 arrives as
   /// 1.5f.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetScaleFactor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetScaleFactor:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.scaleFactor=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns referencePixelsPerUnit as a number.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetReferencePixelsPerUnit(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetReferencePixelsPerUnit:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.referencePixelsPerUnit;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a float from slot 2 and stores it as referencePixelsPerUnit. As with every setter here,
   /// self is checked for null first, so a missing Canvas never reaches the assignment.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetReferencePixelsPerUnit(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetReferencePixelsPerUnit:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.referencePixelsPerUnit=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns overridePixelPerfect as a Lua boolean.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetOverridePixelPerfect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetOverridePixelPerfect:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.overridePixelPerfect;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a bool from slot 2 and writes it to overridePixelPerfect.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetOverridePixelPerfect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetOverridePixelPerfect:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                bool v;
                checkType(l,2,out v);
                self.overridePixelPerfect=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns pixelPerfect as a Lua boolean.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetPixelPerfect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetPixelPerfect:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.pixelPerfect;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a bool from slot 2 and writes it to pixelPerfect.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetPixelPerfect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetPixelPerfect:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                bool v;
                checkType(l,2,out v);
                self.pixelPerfect=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns planeDistance as a number.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetPlaneDistance(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetPlaneDistance:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.planeDistance;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a float from slot 2 and assigns it to planeDistance.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetPlaneDistance(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetPlaneDistance:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.planeDistance=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns renderOrder. No setter for it is registered in reg, so Lua can read it but not change
   /// it.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetRenderOrder(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetRenderOrder:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.renderOrder;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns overrideSorting as a Lua boolean.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetOverrideSorting(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetOverrideSorting:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.overrideSorting;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a bool from slot 2 and assigns it to overrideSorting.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetOverrideSorting(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetOverrideSorting:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                bool v;
                checkType(l,2,out v);
                self.overrideSorting=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns sortingOrder as an integer.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetSortingOrder(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetSortingOrder:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.sortingOrder;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads an int from slot 2 and assigns it to sortingOrder. For example,
   /// canvas:SetSortingOrder(5) leaves the stack as [canvas, 5], argc is 2, and checkType reads 5.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetSortingOrder(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetSortingOrder:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                int v;
                checkType(l,2,out v);
                self.sortingOrder=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns the targetDisplay index as an integer.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetTargetDisplay(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetTargetDisplay:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.targetDisplay;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads an int from slot 2 and assigns it to targetDisplay.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetTargetDisplay(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetTargetDisplay:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                int v;
                checkType(l,2,out v);
                self.targetDisplay=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns normalizedSortingGridSize as a number.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetNormalizedSortingGridSize(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetNormalizedSortingGridSize:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.normalizedSortingGridSize;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a float from slot 2 and assigns it to normalizedSortingGridSize.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetNormalizedSortingGridSize(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetNormalizedSortingGridSize:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.normalizedSortingGridSize=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns sortingLayerID as an integer.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetSortingLayerID(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetSortingLayerID:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.sortingLayerID;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads an int from slot 2 and assigns it to sortingLayerID. The layer can also be set by name
   /// through SetSortingLayerName.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetSortingLayerID(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetSortingLayerID:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                int v;
                checkType(l,2,out v);
                self.sortingLayerID=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns cachedSortingLayerValue. Like renderOrder, it has no registered setter.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetCachedSortingLayerValue(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetCachedSortingLayerValue:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.cachedSortingLayerValue;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Pushes additionalShaderChannels as one integer. Because the enum is a flags type, combined
   /// channels arrive as the bitwise OR of their values.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetAdditionalShaderChannels(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetAdditionalShaderChannels:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.additionalShaderChannels;
                pushEnum(l, (int)ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// checkEnum reads slot 2 into AdditionalCanvasShaderChannels, so a Lua caller wanting several
   /// channels passes their combined integer.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetAdditionalShaderChannels(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetAdditionalShaderChannels:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                UnityEngine.AdditionalCanvasShaderChannels v;
                checkEnum(l,2,out v);
                self.additionalShaderChannels=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Returns sortingLayerName as a Lua string.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetSortingLayerName(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetSortingLayerName:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.sortingLayerName;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Reads a string from slot 2 and assigns it to sortingLayerName.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int SetSortingLayerName(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("SetSortingLayerName:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                string v;
                checkType(l,2,out v);
                self.sortingLayerName=v;
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
   /// <summary>
   /// Pushes rootCanvas as a Canvas object.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.Preserve]
    static public int GetRootCanvas(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1) {
                UnityEngine.Canvas self=(UnityEngine.Canvas)checkSelf(l);
                if (self==null){
                    XLog.LogError ("GetRootCanvas:Can't find UnityEngine.Canvas!!!");
                    return 0;
                }
                var ret=self.rootCanvas;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Registers the wrappers with the Lua state. It must run before scripts use Canvas, and any
    /// function left out of the add list is unreachable from Lua.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // Opens the type table named "Canvas" with "Behaviour" as its parent. This must happen
        // before the addMember calls, because they add to whichever table is open.
        openTypeTable(l, "Canvas", "Behaviour");
        addMember(l, GetDefaultCanvasMaterial);
        addMember(l, GetETC1SupportedCanvasMaterial);
        addMember(l, ForceUpdateCanvases);
        addMember(l, GetRenderMode);
        addMember(l, SetRenderMode);
        addMember(l, GetIsRootCanvas);
        addMember(l, GetWorldCamera);
        addMember(l, SetWorldCamera);
        addMember(l, GetPixelRect);
        addMember(l, GetScaleFactor);
        addMember(l, SetScaleFactor);
        addMember(l, GetReferencePixelsPerUnit);
        addMember(l, SetReferencePixelsPerUnit);
        addMember(l, GetOverridePixelPerfect);
        addMember(l, SetOverridePixelPerfect);
        addMember(l, GetPixelPerfect);
        addMember(l, SetPixelPerfect);
        addMember(l, GetPlaneDistance);
        addMember(l, SetPlaneDistance);
        addMember(l, GetRenderOrder);
        addMember(l, GetOverrideSorting);
        addMember(l, SetOverrideSorting);
        addMember(l, GetSortingOrder);
        addMember(l, SetSortingOrder);
        addMember(l, GetTargetDisplay);
        addMember(l, SetTargetDisplay);
        addMember(l, GetNormalizedSortingGridSize);
        addMember(l, SetNormalizedSortingGridSize);
        addMember(l, GetSortingLayerID);
        addMember(l, SetSortingLayerID);
        addMember(l, GetCachedSortingLayerValue);
        addMember(l, GetAdditionalShaderChannels);
        addMember(l, SetAdditionalShaderChannels);
        addMember(l, GetSortingLayerName);
        addMember(l, SetSortingLayerName);
        addMember(l, GetRootCanvas);
        // Closes the table opened above, ending registration. Members added after this point would
        // not belong to Canvas.
        closeTable(l);
    }
}
