/*
 * Exposes the members of UnityEngine.UI.Graphic to Lua scripts through SLua, with one static
 * wrapper for each property accessor or method. Each wrapper first counts the values on the Lua
 * stack with lua_gettop. It then takes the Graphic from index 1 with checkSelf, converts any
 * further arguments from index 2 onward, calls the Unity member and pushes a result when there is
 * one. A wrong argument count, a null Graphic or a thrown exception ends in a return of 0; only
 * the last two are logged through XLog. reg builds a Lua type table named Graphic, parented to
 * UIBehaviour, from the static delegate fields that hold these wrappers.
 */
using System;
using KEngine;
using SLua;
using UnityEngine.Scripting;


/// <summary>
/// PreserveAttribute tells Unity's managed code stripping to keep this class even when no C# code
/// references it directly.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_Graphic_Auto : LuaObject {
    /// <summary>
    /// Each wrapper is stored once in a static LuaCSFunction field, so reg hands these exact
    /// delegate instances to addMember and they stay referenced for the lifetime of the type. A
    /// delegate marshalled to native code stops being valid once it is garbage collected, so these
    /// fields should not be replaced by locals or inline method groups.
    /// </summary>
    static private LuaCSFunction GetDefaultGraphicMaterial_hDele = GetDefaultGraphicMaterial;
    static private LuaCSFunction GetColor_hDele = GetColor;
    static private LuaCSFunction SetColor_hDele = SetColor;
    static private LuaCSFunction GetRaycastTarget_hDele = GetRaycastTarget;
    static private LuaCSFunction SetRaycastTarget_hDele = SetRaycastTarget;
    static private LuaCSFunction SetAllDirty_hDele = SetAllDirty;
    static private LuaCSFunction SetLayoutDirty_hDele = SetLayoutDirty;
    static private LuaCSFunction SetVerticesDirty_hDele = SetVerticesDirty;
    static private LuaCSFunction SetMaterialDirty_hDele = SetMaterialDirty;
    static private LuaCSFunction GetDepth_hDele = GetDepth;
    static private LuaCSFunction GetRectTransform_hDele = GetRectTransform;
    static private LuaCSFunction GetCanvas_hDele = GetCanvas;
    static private LuaCSFunction GetCanvasRenderer_hDele = GetCanvasRenderer;
    static private LuaCSFunction GetDefaultMaterial_hDele = GetDefaultMaterial;
    static private LuaCSFunction GetMaterial_hDele = GetMaterial;
    static private LuaCSFunction SetMaterial_hDele = SetMaterial;
    static private LuaCSFunction GetMaterialForRendering_hDele = GetMaterialForRendering;
    static private LuaCSFunction GetMainTexture_hDele = GetMainTexture;
    static private LuaCSFunction Rebuild_hDele = Rebuild;
    static private LuaCSFunction LayoutComplete_hDele = LayoutComplete;
    static private LuaCSFunction GraphicUpdateComplete_hDele = GraphicUpdateComplete;
    static private LuaCSFunction SetNativeSize_hDele = SetNativeSize;
    static private LuaCSFunction Raycast_hDele = Raycast;
    static private LuaCSFunction PixelAdjustPoint_hDele = PixelAdjustPoint;
    static private LuaCSFunction GetPixelAdjustedRect_hDele = GetPixelAdjustedRect;
    static private LuaCSFunction CrossFadeColor_hDele = CrossFadeColor;
    static private LuaCSFunction CrossFadeAlpha_hDele = CrossFadeAlpha;
    static private LuaCSFunction RegisterDirtyLayoutCallback_hDele = RegisterDirtyLayoutCallback;
    static private LuaCSFunction UnregisterDirtyLayoutCallback_hDele = UnregisterDirtyLayoutCallback;
    static private LuaCSFunction RegisterDirtyVerticesCallback_hDele = RegisterDirtyVerticesCallback;
    static private LuaCSFunction UnregisterDirtyVerticesCallback_hDele = UnregisterDirtyVerticesCallback;
    static private LuaCSFunction RegisterDirtyMaterialCallback_hDele = RegisterDirtyMaterialCallback;
    static private LuaCSFunction UnregisterDirtyMaterialCallback_hDele = UnregisterDirtyMaterialCallback;
    

    /// <summary>
    /// MonoPInvokeCallbackAttribute lets an ahead-of-time build such as IL2CPP expose this static
    /// method as a native function pointer. Every wrapper below carries it together with
    /// PreserveAttribute.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDefaultGraphicMaterial(IntPtr l) {
        try {
            // lua_gettop returns the number of values on the stack. This wrapper reads none of
            // them, but it accepts only the one-value form; any other count falls through to
            // return 0 with nothing logged.
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.Material o;
                // defaultGraphicMaterial is static on Graphic, so no instance is fetched or
                // checked here, unlike every other wrapper in this class.
                o=UnityEngine.UI.Graphic.defaultGraphicMaterial;
                pushValue(l,o);
                // Returning 1 tells Lua that one result was pushed onto the stack.
                return 1;
            }
        }
        catch(Exception e) {
            // Only the exception message is logged, not its stack trace. Lua then receives no
            // results from the return 0 below.
            XLog.LogError(e.Message);
        }
        // Reached on an argument count the wrapper does not accept, and after a caught exception;
        // in both cases Lua gets no return value.
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetColor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Index 1 holds the Graphic itself, so a Lua call such as g:GetColor() arrives with
            // argc 1. Any extra argument makes the count miss and the call returns nothing.
            if (argc==1)
            {
                // checkSelf yields the object at index 1. If that object is of another type, the
                // cast to Graphic throws InvalidCastException, which the catch below logs.
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                // A null self is logged with the method name and ends the call before any member
                // is touched, so Lua receives no value.
                if(self == null)
                {
                    KEngine.XLog.LogError("GetColor:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Color ret;
                ret=self.color;
                // self.color returns a copy of the Color struct, so editing the value Lua receives
                // leaves the Graphic unchanged; SetColor writes it back.
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetColor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Two stack values are expected: the Graphic at index 1 and the new color at index 2,
            // as in g:SetColor(c).
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetColor:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Color v;
                // The value is converted before the assignment, so if the conversion throws, the
                // catch logs it and the Graphic keeps its old color.
                checkType(l,2,out v);
                self.color=v;
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetRaycastTarget(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetRaycastTarget:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                bool ret;
                // raycastTarget decides whether this Graphic is considered by UI raycasts, and so
                // whether it can receive pointer events.
                ret=self.raycastTarget;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetRaycastTarget(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetRaycastTarget:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                bool v;
                // The Lua value at index 2 is converted to a bool before the property is written;
                // with g:SetRaycastTarget(false) argc is 2 and the Graphic stops taking raycasts.
                checkType(l,2,out v);
                self.raycastTarget=v;
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetAllDirty(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetAllDirty:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // SetAllDirty marks layout, vertices and material dirty in one call; the next
                // three wrappers each mark one of these on its own.
                self.SetAllDirty();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetLayoutDirty(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetLayoutDirty:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Only the layout is marked dirty here; the layout rebuild runs later in the
                // canvas update, not during this call.
                self.SetLayoutDirty();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetVerticesDirty(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetVerticesDirty:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Marks the mesh for regeneration at the next canvas update, without touching
                // layout or material.
                self.SetVerticesDirty();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetMaterialDirty(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetMaterialDirty:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Marks the material for reapplication at the next canvas update, without touching
                // layout or vertices.
                self.SetMaterialDirty();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDepth(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetDepth:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                int ret;
                // No SetDepth wrapper is registered in reg, so Lua can read depth but never write
                // it through this class.
                ret=self.depth;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetRectTransform(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetRectTransform:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.RectTransform ret;
                // The RectTransform is pushed as an object reference, so changes made to it from
                // Lua act on the Graphic's own transform.
                ret=self.rectTransform;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetCanvas(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetCanvas:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Canvas ret;
                // canvas is the Canvas that this Graphic renders under, as resolved by Unity at
                // the time of the call.
                ret=self.canvas;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetCanvasRenderer(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetCanvasRenderer:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.CanvasRenderer ret;
                // canvasRenderer is the component that receives this Graphic's mesh and material
                // for drawing.
                ret=self.canvasRenderer;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDefaultMaterial(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetDefaultMaterial:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Material ret;
                // This is the instance-level default material; GetDefaultGraphicMaterial above
                // reads the static one shared by Graphic and needs no instance.
                ret=self.defaultMaterial;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetMaterial(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetMaterial:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Material ret;
                // Returns the material assigned to this Graphic, or the default material when none
                // is assigned.
                ret=self.material;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetMaterial(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Two stack values are expected, self and the Material, as in g:SetMaterial(m); any
            // other count leaves the material unchanged.
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetMaterial:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Material v;
                checkType(l,2,out v);
                // The assignment happens only after both the self check and the conversion of
                // index 2 have succeeded.
                self.material=v;
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetMaterialForRendering(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetMaterialForRendering:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Material ret;
                // materialForRendering can differ from material, because Unity lets material
                // modifier components replace it. This is the value used for drawing.
                ret=self.materialForRendering;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetMainTexture(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetMainTexture:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Texture ret;
                // mainTexture is the texture handed to the CanvasRenderer; the value depends on
                // the concrete Graphic subclass.
                ret=self.mainTexture;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Rebuild(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // argc must be 2: self and a CanvasUpdate stage, as in g:Rebuild(stage).
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("Rebuild:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.UI.CanvasUpdate a1;
                // checkEnum converts the Lua value at index 2 into the CanvasUpdate enum before
                // Rebuild is called with it.
                checkEnum(l,2,out a1);
                self.Rebuild(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int LayoutComplete(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("LayoutComplete:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Passes straight through to the Graphic's layout-complete callback; it takes no
                // arguments beyond self.
                self.LayoutComplete();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GraphicUpdateComplete(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GraphicUpdateComplete:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Passes straight through to the Graphic's graphic-update-complete callback; like
                // LayoutComplete, it accepts only self.
                self.GraphicUpdateComplete();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetNativeSize(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("SetNativeSize:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Asks the Graphic to resize its RectTransform to its natural size; what that size
                // is depends on the concrete subclass.
                self.SetNativeSize();
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Raycast(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Three stack values are expected: self, a screen point and a camera. For example,
            // g:Raycast(pos, cam) gives argc 3, with pos at index 2 and cam at index 3.
            if (argc==3)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("Raycast:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Vector2 a1;
                checkType(l,2,out a1);
                UnityEngine.Camera a2;
                checkType(l,3,out a2);
                // The bool result is pushed back, so Lua receives true or false from the raycast
                // test against this Graphic.
                bool ret=self.Raycast(a1,a2);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int PixelAdjustPoint(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // One argument after self: the point to adjust, read from index 2 as a Vector2.
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("PixelAdjustPoint:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Vector2 a1;
                checkType(l,2,out a1);
                // The adjusted point comes back as a new Vector2, which is pushed as the single
                // result.
                UnityEngine.Vector2 ret=self.PixelAdjustPoint(a1);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetPixelAdjustedRect(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==1)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("GetPixelAdjustedRect:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                // Takes no arguments beyond self and pushes the Rect computed by the Graphic.
                UnityEngine.Rect ret=self.GetPixelAdjustedRect();
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int CrossFadeColor(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Two overloads are told apart by count alone. g:CrossFadeColor(c, 0.5, true, false)
            // gives argc 5 and takes this branch; adding a fifth argument gives argc 6 and takes
            // the branch below. Any other count runs neither branch.
            if (argc==5){
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("CrossFadeColor:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Color a1;
                // The arguments are read in stack order: color at index 2, duration as a float at
                // 3, then two bools at 4 and 5, all passed on in that order.
                checkType(l,2,out a1);
                System.Single a2;
                checkType(l,3,out a2);
                System.Boolean a3;
                checkType(l,4,out a3);
                System.Boolean a4;
                checkType(l,5,out a4);
                self.CrossFadeColor(a1,a2,a3,a4);
                
                return 1;
            }
            else if (argc==6){
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("CrossFadeColor:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Color a1;
                checkType(l,2,out a1);
                System.Single a2;
                checkType(l,3,out a2);
                System.Boolean a3;
                checkType(l,4,out a3);
                System.Boolean a4;
                checkType(l,5,out a4);
                System.Boolean a5;
                checkType(l,6,out a5);
                // Calls the five-parameter overload, so the extra bool from index 6 reaches Unity
                // as its last argument.
                self.CrossFadeColor(a1,a2,a3,a4,a5);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int CrossFadeAlpha(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // argc must be 4: self, the target alpha, the duration and a bool, as in
            // g:CrossFadeAlpha(0, 0.25, true).
            if (argc==4)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("CrossFadeAlpha:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                System.Single a1;
                checkType(l,2,out a1);
                System.Single a2;
                checkType(l,3,out a2);
                System.Boolean a3;
                checkType(l,4,out a3);
                // The two floats and the bool are passed on in stack order; the fade itself then
                // proceeds over the given duration after this call returns.
                self.CrossFadeAlpha(a1,a2,a3);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int RegisterDirtyLayoutCallback(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            // Two values are expected: self and the Lua callback at index 2.
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("RegisterDirtyLayoutCallback:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Events.UnityAction a1;
                // LuaDelegation.checkDelegate converts the Lua value at index 2 into a
                // UnityAction, which the Graphic then stores as a layout-dirty callback.
                LuaDelegation.checkDelegate(l,2,out a1);
                // Registration goes through this Graphic's own method, so the callback is tied to
                // this Graphic instance.
                self.RegisterDirtyLayoutCallback(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int UnregisterDirtyLayoutCallback(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("UnregisterDirtyLayoutCallback:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Events.UnityAction a1;
                // The Lua value goes through the same checkDelegate conversion as in
                // RegisterDirtyLayoutCallback. The removal finds nothing unless the delegate it
                // yields matches one registered earlier.
                LuaDelegation.checkDelegate(l,2,out a1);
                // Unregistering acts only on this Graphic's layout-dirty callbacks; vertices and
                // material callbacks are handled by their own wrappers below.
                self.UnregisterDirtyLayoutCallback(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int RegisterDirtyVerticesCallback(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("RegisterDirtyVerticesCallback:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Events.UnityAction a1;
                // Converts index 2 into a UnityAction and registers it for vertices-dirty
                // notifications on this Graphic.
                LuaDelegation.checkDelegate(l,2,out a1);
                self.RegisterDirtyVerticesCallback(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int UnregisterDirtyVerticesCallback(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("UnregisterDirtyVerticesCallback:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Events.UnityAction a1;
                // Same conversion as in RegisterDirtyVerticesCallback; the delegate it yields must
                // match a registered one for the removal to take effect.
                LuaDelegation.checkDelegate(l,2,out a1);
                self.UnregisterDirtyVerticesCallback(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int RegisterDirtyMaterialCallback(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("RegisterDirtyMaterialCallback:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Events.UnityAction a1;
                // Converts index 2 into a UnityAction and registers it for material-dirty
                // notifications on this Graphic.
                LuaDelegation.checkDelegate(l,2,out a1);
                self.RegisterDirtyMaterialCallback(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int UnregisterDirtyMaterialCallback(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if (argc==2)
            {
                UnityEngine.UI.Graphic self = (UnityEngine.UI.Graphic)checkSelf(l);
                if(self == null)
                {
                    KEngine.XLog.LogError("UnregisterDirtyMaterialCallback:Can't find UnityEngine.UI.Graphic!!!");
                    return 0;
                }
                UnityEngine.Events.UnityAction a1;
                // Same conversion as in RegisterDirtyMaterialCallback; the delegate it yields must
                // match a registered one for the removal to take effect.
                LuaDelegation.checkDelegate(l,2,out a1);
                self.UnregisterDirtyMaterialCallback(a1);
                
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);
        }
        return 0;
    }

    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l) {
        // Opens the Lua type table named Graphic with UIBehaviour as its parent. Every addMember
        // call below must come after this line and before closeTable.
        LuaObject.openTypeTable(l, "Graphic", "UIBehaviour");
        // Each addMember call adds one wrapper to the open table, using the delegate instance kept
        // in its static field.
        addMember(l, GetDefaultGraphicMaterial_hDele);
        addMember(l, GetColor_hDele);
        addMember(l, SetColor_hDele);
        addMember(l, GetRaycastTarget_hDele);
        addMember(l, SetRaycastTarget_hDele);
        addMember(l, SetAllDirty_hDele);
        addMember(l, SetLayoutDirty_hDele);
        addMember(l, SetVerticesDirty_hDele);
        addMember(l, SetMaterialDirty_hDele);
        addMember(l, GetDepth_hDele);
        addMember(l, GetRectTransform_hDele);
        addMember(l, GetCanvas_hDele);
        addMember(l, GetCanvasRenderer_hDele);
        addMember(l, GetDefaultMaterial_hDele);
        addMember(l, GetMaterial_hDele);
        addMember(l, SetMaterial_hDele);
        addMember(l, GetMaterialForRendering_hDele);
        addMember(l, GetMainTexture_hDele);
        addMember(l, Rebuild_hDele);
        addMember(l, LayoutComplete_hDele);
        addMember(l, GraphicUpdateComplete_hDele);
        addMember(l, SetNativeSize_hDele);
        addMember(l, Raycast_hDele);
        addMember(l, PixelAdjustPoint_hDele);
        addMember(l, GetPixelAdjustedRect_hDele);
        addMember(l, CrossFadeColor_hDele);
        addMember(l, CrossFadeAlpha_hDele);
        addMember(l, RegisterDirtyLayoutCallback_hDele);
        addMember(l, UnregisterDirtyLayoutCallback_hDele);
        addMember(l, RegisterDirtyVerticesCallback_hDele);
        addMember(l, UnregisterDirtyVerticesCallback_hDele);
        addMember(l, RegisterDirtyMaterialCallback_hDele);
        addMember(l, UnregisterDirtyMaterialCallback_hDele);
        // Closes the table opened by openTypeTable; a wrapper added after this line would not
        // belong to the Graphic table.
        LuaObject.closeTable(l);
    }
}
