/*
 * Exposes the static UnityEngine.UI.LayoutUtility queries and the Mask and MaskableGraphic
 * components to Lua through SLua. Each wrapper counts its arguments as the Lua stack size minus
 * one, reads them from slot 2 onward, calls the matching Unity member and pushes any result. A
 * wrong argument count returns 0 without logging. A null receiver or a thrown exception is logged
 * and also returns 0, so Lua gets no value rather than an error. Each class's reg method opens a
 * named type table, adds every wrapper to it and closes it, naming a parent type for the two
 * components.
 */
using System;
using UnityEngine;
using SLua;

/// <summary>
/// Binds only static LayoutUtility members, so no wrapper here looks up a receiver. Its reg passes
/// an empty parent name, unlike the two component tables below.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_LayoutUtility_Auto : LuaObject
{
    static LuaCSFunction cff;
    static LuaCSFunction cfg;
    static LuaCSFunction cfh;
    static LuaCSFunction cfi;
    static LuaCSFunction cfj;
    static LuaCSFunction cfk;
    static LuaCSFunction cfl;
    static LuaCSFunction cfm;
    static LuaCSFunction cfn;
    static LuaCSFunction cfo;

    /// <summary>
    /// The callback attribute marks the method as callable from native Lua, which ahead-of-time
    /// platforms need. Preserve keeps code stripping from removing a method that is reached only
    /// through reg.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetMinSize(IntPtr l)
    {
        try
        {
            // Slot 1 is never read as an argument, and arguments start at slot 2, so one is
            // subtracted. For example, a call that leaves three values on the stack gives argc 2,
            // read from slots 2 and 3.
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Any other count falls through to the final return 0, with nothing logged and nothing
            // pushed.
            if (argc == 2)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                System.Int32 arg1;
                // arg1 is Unity's axis index, 0 for horizontal and 1 for vertical, so
                // GetMinSize(rt, 0) yields the same value as GetMinWidth(rt).
                checkType(l, 3, out arg1);
                System.Single o = UnityEngine.UI.LayoutUtility.GetMinSize(arg0, arg1);
                pushValue(l, o);
                // One float was pushed, so one result is reported to Lua.
                return 1;
            }
        }
        catch(Exception e)
        {
            // Only the message is logged and zero results are returned, so a bad argument or a
            // Unity exception reaches Lua as a missing value rather than a Lua error.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetPreferredSize(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                System.Int32 arg1;
                checkType(l, 3, out arg1);
                // Uses the same axis index as GetMinSize, here for the preferred size.
                System.Single o = UnityEngine.UI.LayoutUtility.GetPreferredSize(arg0, arg1);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetFlexibleSize(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                System.Int32 arg1;
                checkType(l, 3, out arg1);
                // The flexible size along axis arg1, following the same 0/1 convention.
                System.Single o = UnityEngine.UI.LayoutUtility.GetFlexibleSize(arg0, arg1);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetMinWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Only the RectTransform is taken, because the Width and Height variants fix the axis
            // themselves.
            if (argc == 1)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                // Equivalent to GetMinSize with axis 0.
                System.Single o = UnityEngine.UI.LayoutUtility.GetMinWidth(arg0);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetPreferredWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                // Equivalent to GetPreferredSize with axis 0.
                System.Single o = UnityEngine.UI.LayoutUtility.GetPreferredWidth(arg0);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetFlexibleWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                // Equivalent to GetFlexibleSize with axis 0.
                System.Single o = UnityEngine.UI.LayoutUtility.GetFlexibleWidth(arg0);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetMinHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                // Equivalent to GetMinSize with axis 1.
                System.Single o = UnityEngine.UI.LayoutUtility.GetMinHeight(arg0);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetPreferredHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                // Equivalent to GetPreferredSize with axis 1.
                System.Single o = UnityEngine.UI.LayoutUtility.GetPreferredHeight(arg0);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetFlexibleHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                // Equivalent to GetFlexibleSize with axis 1.
                System.Single o = UnityEngine.UI.LayoutUtility.GetFlexibleHeight(arg0);
                pushValue(l, o);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetLayoutProperty(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Three arguments select the overload without an out parameter: a rect, a selector
            // function and a default value.
            if (argc == 3)
            {
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                System.Func<UnityEngine.UI.ILayoutElement,System.Single> arg1;
                // The Lua function in slot 3 becomes a Func that Unity calls on each
                // ILayoutElement of the rect to read one property.
                LuaDelegation.checkDelegate(l,3,out arg1);
                System.Single arg2;
                // arg2 is the value Unity returns when no layout element supplies the property.
                checkType(l, 4, out arg2);
                System.Single o = UnityEngine.UI.LayoutUtility.GetLayoutProperty(arg0, arg1, arg2);
                pushValue(l, o);
                return 1;
            }
            else if (argc == 4)
            {
                // Four arguments select the out overload. The fourth Lua value is only a marker
                // that picks this branch; it is never read, because Unity fills arg3.
                UnityEngine.RectTransform arg0;
                checkType<UnityEngine.RectTransform>(l, 2, out arg0);
                System.Func<UnityEngine.UI.ILayoutElement,System.Single> arg1;
                LuaDelegation.checkDelegate(l,3,out arg1);
                System.Single arg2;
                checkType(l, 4, out arg2);
                UnityEngine.UI.ILayoutElement arg3;
                System.Single o = UnityEngine.UI.LayoutUtility.GetLayoutProperty(arg0, arg1, arg2,out arg3);
                pushValue(l, o);
                // arg3 is the layout element Unity reports as the source of the result. The cast
                // picks the general object overload of pushValue, since ILayoutElement is an
                // interface.
                pushValue(l, (object)arg3);
                // Two values were pushed, the property and then its source, so Lua receives both
                // in that order.
                return 2;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// Opens the Lua table named LayoutUtility, which every addMember call below fills until
		// closeTable.
		openTypeTable(l,"LayoutUtility", string.Empty);
		// Members must be added between openTypeTable and closeTable so that they land in this
		// table.
		addMember(l,GetMinSize);
		addMember(l,GetPreferredSize);
		addMember(l,GetFlexibleSize);
		addMember(l,GetMinWidth);
		addMember(l,GetPreferredWidth);
		addMember(l,GetFlexibleWidth);
		addMember(l,GetMinHeight);
		addMember(l,GetPreferredHeight);
		addMember(l,GetFlexibleHeight);
		addMember(l,GetLayoutProperty);
		// Ends the table opened above; each openTypeTable here is paired with exactly one
		// closeTable.
		closeTable(l);
	}
}

/// <summary>
/// Wraps a Mask instance. Every member first fetches the receiver with checkSelf, casts it to Mask
/// and stops with a logged error if it is null, so argc counts only the values after the receiver.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_Mask_Auto : LuaObject
{
    static LuaCSFunction cfp;
    static LuaCSFunction cfq;
    static LuaCSFunction cfr;
    static LuaCSFunction cfs;
    static LuaCSFunction cft;
    static LuaCSFunction cfu;
    static LuaCSFunction cfv;

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetRectTransform(IntPtr l)
    {
        try
        {
            // argc 0 means the call carried the receiver and no other values.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                // If checkSelf returns an object of another type, the cast throws
                // InvalidCastException, which the catch below logs.
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                // A null receiver logs the member name and returns no values, so a destroyed or
                // missing Mask gives Lua nothing.
                if (self == null)
                {
                    KEngine.XLog.LogError("GetRectTransform:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                // The component's RectTransform is pushed back as a single value.
                var ret=self.rectTransform;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetShowMaskGraphic(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetShowMaskGraphic:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                // Pushes the showMaskGraphic flag, which controls whether the mask's own graphic
                // is drawn.
                var ret=self.showMaskGraphic;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetShowMaskGraphic(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetShowMaskGraphic:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                System.Boolean v;
                // The new flag is in slot 2, right after the receiver; a conversion that throws is
                // caught below.
                checkType(l,2,out v);
                self.showMaskGraphic=v;
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGraphic(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetGraphic:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                var ret=self.graphic;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int MaskEnabled(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("MaskEnabled:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                // Calls Unity's MaskEnabled on the receiver and hands its bool result back to Lua.
                var ret=self.MaskEnabled();
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int IsRaycastLocationValid(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Two arguments are expected: a screen point and a camera.
            if (argc == 2)
            {
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("IsRaycastLocationValid:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                UnityEngine.Vector2 arg0;
                // The screen point is in slot 2, and the camera is in slot 3.
                checkType(l, 2, out arg0);
                UnityEngine.Camera arg1;
                checkType<UnityEngine.Camera>(l, 3, out arg1);
                // Unity's bool answer on whether this point counts for raycasting on the mask is
                // pushed as the single result.
                var ret=self.IsRaycastLocationValid(arg0,arg1);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetModifiedMaterial(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.Mask self=(UnityEngine.UI.Mask)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetModifiedMaterial:Can't find UnityEngine.UI.Mask!!!");
                    return 0;
                }
                UnityEngine.Material arg0;
                checkType<UnityEngine.Material>(l, 2, out arg0);
                // Unity derives the material used to draw the mask from arg0, and that returned
                // material is pushed.
                var ret=self.GetModifiedMaterial(arg0);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// Names UIBehaviour as the parent type of the Mask table.
		openTypeTable(l,"Mask", "UIBehaviour");
		addMember(l,GetRectTransform);
		addMember(l,GetShowMaskGraphic);
		addMember(l,SetShowMaskGraphic);
		addMember(l,GetGraphic);
		addMember(l,MaskEnabled);
		addMember(l,IsRaycastLocationValid);
		addMember(l,GetModifiedMaterial);
		closeTable(l);
	}
}

/// <summary>
/// Wraps a MaskableGraphic instance with the same receiver check as Mask. Its reg names Graphic as
/// the parent type.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_MaskableGraphic_Auto : LuaObject
{
    static LuaCSFunction cfw;
    static LuaCSFunction cfx;
    static LuaCSFunction cfy;
    static LuaCSFunction cfz;
    static LuaCSFunction cga;
    static LuaCSFunction cgb;
    static LuaCSFunction cgc;
    static LuaCSFunction cgd;
    static LuaCSFunction cge;

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetOnCullStateChanged(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetOnCullStateChanged:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                // The cull-state event object itself is read from the receiver.
                var ret=self.onCullStateChanged;
                // The cast selects the general object overload of pushValue for the event type.
                pushValue(l,(object)ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetOnCullStateChanged(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetOnCullStateChanged:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                UnityEngine.UI.MaskableGraphic.CullStateChangedEvent v;
                // Slot 2 must hold a CullStateChangedEvent, which is assigned to the receiver's
                // onCullStateChanged.
                checkType<UnityEngine.UI.MaskableGraphic.CullStateChangedEvent>(l, 2, out v);
                self.onCullStateChanged=v;
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetMaskable(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetMaskable:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                // Pushes the maskable flag, which says whether masks affect this graphic.
                var ret=self.maskable;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetMaskable(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetMaskable:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                System.Boolean v;
                // The new flag is read from slot 2 and assigned to maskable.
                checkType(l,2,out v);
                self.maskable=v;
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetModifiedMaterial(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetModifiedMaterial:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                UnityEngine.Material arg0;
                checkType<UnityEngine.Material>(l, 2, out arg0);
                // This has the same Lua name as Mask's GetModifiedMaterial, but each is added to
                // its own type table, so the two do not collide.
                var ret=self.GetModifiedMaterial(arg0);
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Cull(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("Cull:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                UnityEngine.Rect arg0;
                // Rect is a struct, so it is read with checkValueType instead of checkType<T>.
                checkValueType(l,2,out arg0);
                System.Boolean arg1;
                // The flag tells Unity whether arg0 is a valid clip rect.
                checkType(l, 3, out arg1);
                // Nothing is pushed; the call only updates the graphic's cull state.
                self.Cull(arg0,arg1);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetClipRect(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetClipRect:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                UnityEngine.Rect arg0;
                // The clip rect is read as a value type from slot 2, with its validity flag in
                // slot 3.
                checkValueType(l,2,out arg0);
                System.Boolean arg1;
                checkType(l, 3, out arg1);
                // Applies the rect and flag as the graphic's clipping; nothing is pushed.
                self.SetClipRect(arg0,arg1);
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int RecalculateClipping(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Takes no arguments beyond the receiver.
            if (argc == 0)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("RecalculateClipping:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                // Asks Unity to redo this graphic's clipping.
                self.RecalculateClipping();
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int RecalculateMasking(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Takes no arguments beyond the receiver.
            if (argc == 0)
            {
                UnityEngine.UI.MaskableGraphic self=(UnityEngine.UI.MaskableGraphic)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("RecalculateMasking:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                // Asks Unity to redo this graphic's masking.
                self.RecalculateMasking();
                return 1;
            }
        }
        catch(Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// Names Graphic as the parent type of the MaskableGraphic table.
		openTypeTable(l,"MaskableGraphic", "Graphic");
		addMember(l,GetOnCullStateChanged);
		addMember(l,SetOnCullStateChanged);
		addMember(l,GetMaskable);
		addMember(l,SetMaskable);
		addMember(l,GetModifiedMaterial);
		addMember(l,Cull);
		addMember(l,SetClipRect);
		addMember(l,RecalculateClipping);
		addMember(l,RecalculateMasking);
		closeTable(l);
	}
}
