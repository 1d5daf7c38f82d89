/*
 * Exposes a Unity UI CanvasScaler's properties to Lua through SLua, with one static getter and one
 * setter function per property. reg builds a Lua type table named CanvasScaler, with UIBehaviour
 * as its parent name, and adds each function to it; this must run before Lua code can call any of
 * them. Each function reads the scaler from Lua stack slot 1 and, for setters, the new value from
 * slot 2, then reads or writes the matching CanvasScaler property. Failures are logged through
 * XLog and reported to Lua as zero results, so a script gets nil back instead of a raised Lua
 * error.
 */
using System;
using KEngine;
using SLua;
using UnityEngine.UI;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class and its members in player
/// builds.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_CanvasScaler_Auto : LuaObject
{
    /// <summary>
    /// Needs no setup; Lua reaches this type through the static reg function.
    /// </summary>
    public Lua_UnityEngine_UI_CanvasScaler_Auto()
    {
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a native callback, so it can be handed to Lua as a C
    /// function under AOT compilation; the int result tells Lua how many values on its stack are
    /// results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetUiScaleMode(IntPtr l)
    {
        try
        {
            // Slot 1 holds the scaler itself, as in the method call scaler:GetUiScaleMode(), so
            // subtracting 1 leaves the number of real arguments; a getter accepts exactly zero.
            int count = LuaDLL.lua_gettop(l) - 1;

            // Any other count skips this block and reaches the final return 0 without a log
            // message; for example, scaler:GetUiScaleMode(5) gives gettop 2 and count 1.
            if (count == 0)
            {
                // The explicit cast throws InvalidCastException if slot 1 holds some other type of
                // object, and the catch below logs it.
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                // Comparing as UnityEngine.Object uses Unity's overloaded equality, so a scaler
                // whose component has been destroyed also counts as null here.
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetUiScaleMode:Can't find UnityEngine.UI.CanvasScaler!!!");
                    // Returning 0 pushes nothing, so the Lua caller gets nil after the logged
                    // error.
                    return 0;
                }

                var ret = self.uiScaleMode;
                // Enums cross to Lua as their integer value: ConstantPixelSize becomes 0 and
                // ScaleWithScreenSize becomes 1.
                pushEnum(l, (int)ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged, not its stack trace, and the call still yields
            // zero results to Lua.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetUiScaleMode(IntPtr l)
    {
        try
        {
            // A setter needs exactly one argument: scaler:SetUiScaleMode(1) gives gettop 2 and
            // count 1, while calling it with no value gives count 0 and skips the write silently.
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                // The scaler is checked before slot 2 is read, so a missing scaler logs its error
                // without converting the argument.
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetUiScaleMode:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                CanvasScaler.ScaleMode v;
                // checkEnum converts the Lua value in slot 2 into CanvasScaler.ScaleMode, so the
                // integer 2 selects ConstantPhysicalSize.
                checkEnum(l, 2, out v);
                self.uiScaleMode = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetReferencePixelsPerUnit(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetReferencePixelsPerUnit:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                var ret = self.referencePixelsPerUnit;
                // The float is pushed as a Lua number, and returning 1 tells Lua that one result
                // is waiting on the stack.
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        // Reached only when the argument count is wrong, since every path inside the block returns
        // earlier.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetReferencePixelsPerUnit(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetReferencePixelsPerUnit:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                System.Single v;
                // checkType reads slot 2 as a float; a Lua number such as 100 arrives as 100f
                // before it is assigned.
                checkType(l, 2, out v);
                self.referencePixelsPerUnit = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetScaleFactor(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetScaleFactor:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                // The value is read from the component as currently stored, with no conversion
                // before it is pushed.
                var ret = self.scaleFactor;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetScaleFactor(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetScaleFactor:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                System.Single v;
                checkType(l, 2, out v);
                // The number is written straight to the property; any limiting or reaction to the
                // change is left to CanvasScaler's own setter.
                self.scaleFactor = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetReferenceResolution(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetReferenceResolution:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                // Vector2 is a value type, so ret holds a copy of the current resolution, for
                // example (800, 600), not a live link to the component.
                var ret = self.referenceResolution;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetReferenceResolution(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetReferenceResolution:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                UnityEngine.Vector2 v;
                // checkType reads slot 2 as a Vector2, such as (1920, 1080), and the whole struct
                // replaces the old reference resolution.
                checkType(l, 2, out v);
                self.referenceResolution = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetScreenMatchMode(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetScreenMatchMode:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                var ret = self.screenMatchMode;
                // ScreenMatchMode values map to integers as MatchWidthOrHeight 0, Expand 1 and
                // Shrink 2.
                pushEnum(l, (int)ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetScreenMatchMode(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetScreenMatchMode:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                CanvasScaler.ScreenMatchMode v;
                // The same mapping runs in reverse here, so passing 1 sets Expand.
                checkEnum(l, 2, out v);
                self.screenMatchMode = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMatchWidthOrHeight(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetMatchWidthOrHeight:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                // matchWidthOrHeight is the weight used in MatchWidthOrHeight mode, where 0
                // matches the reference width and 1 matches the height.
                var ret = self.matchWidthOrHeight;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMatchWidthOrHeight(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetMatchWidthOrHeight:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                System.Single v;
                checkType(l, 2, out v);
                // A value of 0.5 blends width and height matching equally; the number is assigned
                // as given.
                self.matchWidthOrHeight = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPhysicalUnit(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetPhysicalUnit:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                var ret = self.physicalUnit;
                // Unit values map to integers as Centimeters 0, Millimeters 1, Inches 2, Points 3
                // and Picas 4.
                pushEnum(l, (int)ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetPhysicalUnit(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetPhysicalUnit:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                CanvasScaler.Unit v;
                // For example, passing 2 selects Inches as the physical unit.
                checkEnum(l, 2, out v);
                self.physicalUnit = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetFallbackScreenDPI(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetFallbackScreenDPI:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                // fallbackScreenDPI is the DPI Unity assumes in ConstantPhysicalSize mode when the
                // screen reports no DPI.
                var ret = self.fallbackScreenDPI;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetFallbackScreenDPI(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetFallbackScreenDPI:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                System.Single v;
                checkType(l, 2, out v);
                // The new fallback only takes part in scaling when the scaler is in
                // ConstantPhysicalSize mode.
                self.fallbackScreenDPI = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetDefaultSpriteDPI(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetDefaultSpriteDPI:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                // defaultSpriteDPI is the sprite DPI that ConstantPhysicalSize mode uses when
                // converting sizes to pixels.
                var ret = self.defaultSpriteDPI;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetDefaultSpriteDPI(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetDefaultSpriteDPI:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                System.Single v;
                checkType(l, 2, out v);
                self.defaultSpriteDPI = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetDynamicPixelsPerUnit(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetDynamicPixelsPerUnit:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                // dynamicPixelsPerUnit is pushed as a plain float, like the other numeric
                // properties.
                var ret = self.dynamicPixelsPerUnit;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetDynamicPixelsPerUnit(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                CanvasScaler self = (CanvasScaler)checkSelf(l);

                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetDynamicPixelsPerUnit:Can't find UnityEngine.UI.CanvasScaler!!!");
                    return 0;
                }

                System.Single v;
                checkType(l, 2, out v);
                // The new pixels-per-unit value is stored on the scaler for its dynamically
                // created bitmaps.
                self.dynamicPixelsPerUnit = v;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // openTypeTable must come first: it opens the CanvasScaler table, naming UIBehaviour as
        // its parent, and every addMember below fills this open table.
        openTypeTable(l, "CanvasScaler", "UIBehaviour");
        // Getters and setters are added in pairs, one pair per property; a new property needs both
        // of its functions added here, or Lua cannot reach them.
        addMember(l, GetUiScaleMode);
        addMember(l, SetUiScaleMode);
        addMember(l, GetReferencePixelsPerUnit);
        addMember(l, SetReferencePixelsPerUnit);
        addMember(l, GetScaleFactor);
        addMember(l, SetScaleFactor);
        addMember(l, GetReferenceResolution);
        addMember(l, SetReferenceResolution);
        addMember(l, GetScreenMatchMode);
        addMember(l, SetScreenMatchMode);
        addMember(l, GetMatchWidthOrHeight);
        addMember(l, SetMatchWidthOrHeight);
        addMember(l, GetPhysicalUnit);
        addMember(l, SetPhysicalUnit);
        addMember(l, GetFallbackScreenDPI);
        addMember(l, SetFallbackScreenDPI);
        addMember(l, GetDefaultSpriteDPI);
        addMember(l, SetDefaultSpriteDPI);
        addMember(l, GetDynamicPixelsPerUnit);
        addMember(l, SetDynamicPixelsPerUnit);
        // closeTable ends the table opened above, so it must come after the last addMember.
        closeTable(l);
    }
}
