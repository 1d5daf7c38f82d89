/*
 * Exposes a set of UnityEngine.RectTransform properties and methods to Lua scripts through SLua,
 * each as a plain function. reg builds the Lua type table for RectTransform, naming Transform as
 * its parent, and binds every static function below as a member. Each function reads the Lua stack
 * directly: slot 1 holds the RectTransform itself, and later slots hold the arguments. Getters
 * push one value, setters read one value from slot 2, and the corner and sizing methods take the
 * argument counts their Unity calls need. A wrong argument count, a missing RectTransform or a
 * thrown exception is logged and gives the caller zero results instead of a Lua error.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class and its members, which
/// are reached only through this registration path.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_RectTransform_Auto : SLua.LuaObject
{
    [UnityEngine.Scripting.Preserve]
    static public void reg(System.IntPtr l)
    {
        // Opens the table that the following addMember calls fill; Transform is passed as the
        // parent type name, so members bound for Transform stay reachable from a RectTransform in
        // Lua.
        SLua.LuaObject.openTypeTable(l, "RectTransform", "Transform");
        // Every property is bound as a pair of Get and Set functions rather than as a Lua field,
        // so scripts call, for example, rt:GetPivot() and rt:SetPivot(v) with colon syntax, which
        // puts the object in slot 1.
        SLua.LuaObject.addMember(l, GetRect);
        SLua.LuaObject.addMember(l, GetAnchorMin);
        SLua.LuaObject.addMember(l, SetAnchorMin);
        SLua.LuaObject.addMember(l, GetAnchorMax);
        SLua.LuaObject.addMember(l, SetAnchorMax);
        SLua.LuaObject.addMember(l, GetAnchoredPosition3D);
        SLua.LuaObject.addMember(l, SetAnchoredPosition3D);
        SLua.LuaObject.addMember(l, GetAnchoredPosition);
        SLua.LuaObject.addMember(l, SetAnchoredPosition);
        SLua.LuaObject.addMember(l, GetSizeDelta);
        SLua.LuaObject.addMember(l, SetSizeDelta);
        SLua.LuaObject.addMember(l, GetPivot);
        SLua.LuaObject.addMember(l, SetPivot);
        SLua.LuaObject.addMember(l, GetLocalCorners);
        SLua.LuaObject.addMember(l, GetWorldCorners);
        SLua.LuaObject.addMember(l, GetOffsetMin);
        SLua.LuaObject.addMember(l, SetOffsetMin);
        SLua.LuaObject.addMember(l, GetOffsetMax);
        SLua.LuaObject.addMember(l, SetOffsetMax);
        SLua.LuaObject.addMember(l, SetInsetAndSizeFromParentEdge);
        SLua.LuaObject.addMember(l, SetSizeWithCurrentAnchors);
        SLua.LuaObject.addMember(l, ForceUpdateRectTransforms);
        // Finishes the table begun by openTypeTable; any new addMember call has to come before
        // this line to land in the RectTransform table.
        SLua.LuaObject.closeTable(l);
    }

    /// <summary>
    /// MonoPInvokeCallback marks the function as callable from native Lua code under ahead-of-time
    /// compilation; every binding here carries it, plus Preserve against stripping.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetRect(System.IntPtr l)
    {
        try
        {
            // lua_gettop gives the number of values on the stack, which at entry is the argument
            // count including self.
            int argc = SLua.LuaDLL.lua_gettop(l);
            // A getter accepts only self; rt:GetRect(extra) makes argc 2, skips this block and
            // returns 0, so Lua sees nil with no error.
            if (argc == 1)
            {
                // Getter for rect
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                // checkSelf reads slot 1 as the bound object; a null result is logged under this
                // function's name and the call yields no value.
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetRect:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // Rect is a struct, so the pushed value is a snapshot; editing it in Lua does not
                // resize the RectTransform.
                UnityEngine.Rect gen_ret = gen_to_be_called.rect;
                SLua.LuaObject.pushValue(l, gen_ret);

                // One result: the Rect just pushed on top of the stack.
                return 1;
            }

        }
        catch (Exception e)
        {
            // Only the exception message is logged; the stack trace is dropped, and control falls
            // through to return 0.
            KEngine.XLog.LogError(e.Message);
        }

        // Reached after a caught exception or when argc does not match, so the Lua caller gets no
        // results in both cases.
        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetAnchorMin(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for anchorMin
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetAnchorMin:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // Vector2 comes back to Lua by value, so a script must call SetAnchorMin to apply
                // any change it makes.
                UnityEngine.Vector2 gen_ret = gen_to_be_called.anchorMin;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetAnchorMin(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // A setter needs exactly self and the new value, so argc must be 2.
            if (argc == 2)
            {
                // Setter for anchorMin
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetAnchorMin:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 anchorMin;
                // checkType converts the Lua value in slot 2 to a Vector2 before it is assigned.
                SLua.LuaObject.checkType(l, 2, out anchorMin);
                gen_to_be_called.anchorMin = anchorMin;

                // Nothing is pushed here, so returning 1 hands the caller the top stack slot,
                // which is the value argument in slot 2.
                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetAnchorMax(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for anchorMax
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetAnchorMax:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                UnityEngine.Vector2 gen_ret = gen_to_be_called.anchorMax;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetAnchorMax(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for anchorMax
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetAnchorMax:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 anchorMax;
                SLua.LuaObject.checkType(l, 2, out anchorMax);
                // Unity keeps anchorMin and anchorMax independently, so setting one here does not
                // clamp or reorder the other.
                gen_to_be_called.anchorMax = anchorMax;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetAnchoredPosition3D(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for anchoredPosition3D
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetAnchoredPosition3D:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // anchoredPosition3D carries the same x and y as anchoredPosition plus a z
                // component, so this pushes a Vector3 where GetAnchoredPosition pushes a Vector2.
                UnityEngine.Vector3 gen_ret = gen_to_be_called.anchoredPosition3D;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetAnchoredPosition3D(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for anchoredPosition3D
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetAnchoredPosition3D:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector3 anchoredPosition3D;
                // Slot 2 must convert to a Vector3; a Vector2 value here goes through checkType's
                // Vector3 conversion rather than the Vector2 one.
                SLua.LuaObject.checkType(l, 2, out anchoredPosition3D);
                gen_to_be_called.anchoredPosition3D = anchoredPosition3D;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetAnchoredPosition(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for anchoredPosition
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetAnchoredPosition:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // anchoredPosition is the pivot's offset from the anchor reference point, so its
                // value depends on the current anchors and pivot as well as on where the rectangle
                // sits.
                UnityEngine.Vector2 gen_ret = gen_to_be_called.anchoredPosition;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetAnchoredPosition(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for anchoredPosition
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetAnchoredPosition:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 anchoredPosition;
                SLua.LuaObject.checkType(l, 2, out anchoredPosition);
                // Assigning anchoredPosition leaves sizeDelta unchanged, so the rectangle moves
                // without being resized.
                gen_to_be_called.anchoredPosition = anchoredPosition;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetSizeDelta(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for sizeDelta
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetSizeDelta:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // sizeDelta is the size relative to the anchor spread; with anchors at (0,0) and
                // (1,1) under a 200x100 parent, a sizeDelta of (-20,-10) gives a 180x90 rectangle.
                UnityEngine.Vector2 gen_ret = gen_to_be_called.sizeDelta;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSizeDelta(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for sizeDelta
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetSizeDelta:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 sizeDelta;
                SLua.LuaObject.checkType(l, 2, out sizeDelta);
                // With anchorMin equal to anchorMax, sizeDelta is the rectangle's actual size,
                // since there is no anchor spread to add to it.
                gen_to_be_called.sizeDelta = sizeDelta;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPivot(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for pivot
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetPivot:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // Pivot is given as a fraction of the rectangle's own size, so (0.5,0.5) is the
                // centre and (0,0) the lower left corner.
                UnityEngine.Vector2 gen_ret = gen_to_be_called.pivot;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetPivot(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for pivot
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetPivot:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 pivot;
                SLua.LuaObject.checkType(l, 2, out pivot);
                // Changing the pivot leaves anchoredPosition as it was, so the rectangle shifts
                // around the new pivot point instead of keeping its on-screen place.
                gen_to_be_called.pivot = pivot;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetLocalCorners(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // Two stack values are required: self and a Lua table that receives the corners.
            if (argc == 2)
            {
                // Method GetLocalCorners
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetLocalCorners:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector3[] fourCornersArray;
                // checkArray reads the Lua table in slot 2 into a Vector3 array; Unity writes the
                // corners only when that array holds at least four entries.
                SLua.LuaObject.checkArray(l, 2, out fourCornersArray);
                // Unity fills the array in place with the rectangle's corners in the
                // RectTransform's own local space.
                gen_to_be_called.GetLocalCorners(fourCornersArray);
                // Writes every array element back into the caller's table at keys 1 to n; for a
                // four-entry table, indexes 0 to 3 become keys 1 to 4, matching Lua's 1-based
                // arrays.
                for (int i = 0; i < fourCornersArray.Length; i++)
                {
                    SLua.LuaObject.pushValue(l, fourCornersArray[i]);
                    // lua_rawseti stores the value just pushed into the table at stack slot 2 and
                    // pops it, so the stack height is the same at the end of each pass.
                    SLua.LuaDLL.lua_rawseti(l, 2, i + 1);
                }

                // After the loop the table in slot 2 is back on top, so the single result is the
                // same table the caller passed, now filled.
                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetWorldCorners(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // Same table contract as GetLocalCorners: self plus a table of at least four entries,
            // refilled in place and returned.
            if (argc == 2)
            {
                // Method GetWorldCorners
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetWorldCorners:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector3[] fourCornersArray;
                SLua.LuaObject.checkArray(l, 2, out fourCornersArray);
                // World corners include the transforms of every parent, so they differ from the
                // local corners whenever a parent is moved, rotated or scaled.
                gen_to_be_called.GetWorldCorners(fourCornersArray);
                for (int i = 0; i < fourCornersArray.Length; i++)
                {
                    SLua.LuaObject.pushValue(l, fourCornersArray[i]);
                    SLua.LuaDLL.lua_rawseti(l, 2, i + 1);
                }

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetOffsetMin(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for offsetMin
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetOffsetMin:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // Unity computes offsetMin as anchoredPosition minus sizeDelta scaled by pivot;
                // with position (0,0), sizeDelta (100,50) and pivot (0.5,0.5) it is (-50,-25).
                UnityEngine.Vector2 gen_ret = gen_to_be_called.offsetMin;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetOffsetMin(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for offsetMin
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetOffsetMin:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 offsetMin;
                SLua.LuaObject.checkType(l, 2, out offsetMin);
                // Setting offsetMin changes both sizeDelta and anchoredPosition so that offsetMax
                // stays put; a later SetSizeDelta or SetAnchoredPosition call overwrites part of
                // this change.
                gen_to_be_called.offsetMin = offsetMin;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetOffsetMax(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // Getter for offsetMax
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("GetOffsetMax:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // offsetMax is anchoredPosition plus sizeDelta scaled by one minus pivot; the
                // values from the offsetMin example give (50,25).
                UnityEngine.Vector2 gen_ret = gen_to_be_called.offsetMax;
                SLua.LuaObject.pushValue(l, gen_ret);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetOffsetMax(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // Setter for offsetMax
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetOffsetMax:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                Vector2 offsetMax;
                SLua.LuaObject.checkType(l, 2, out offsetMax);
                // Like SetOffsetMin, this adjusts sizeDelta and anchoredPosition together while
                // offsetMin is held fixed, so the order of these calls decides the final layout.
                gen_to_be_called.offsetMax = offsetMax;

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetInsetAndSizeFromParentEdge(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // Four stack values are needed: self, the edge, the inset and the size, in that order.
            if (argc == 4)
            {
                // Method SetInsetAndSizeFromParentEdge
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetInsetAndSizeFromParentEdge:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                UnityEngine.RectTransform.Edge edge;
                // checkEnum turns the Lua value in slot 2 into a RectTransform.Edge, which names
                // the parent edge that the inset is measured from.
                SLua.LuaObject.checkEnum(l, 2, out edge);
                float inset;
                SLua.LuaObject.checkType(l, 3, out inset);
                float size;
                SLua.LuaObject.checkType(l, 4, out size);
                // Unity moves both anchors on the edge's axis onto that parent edge, then places
                // the rectangle inset units in from it with the given size along that axis.
                gen_to_be_called.SetInsetAndSizeFromParentEdge(edge, inset, size);

                // The call pushes nothing, so the single result is the top stack slot, the size
                // argument in slot 4.
                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSizeWithCurrentAnchors(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // Three stack values are needed: self, the axis enum and the new size.
            if (argc == 3)
            {
                // Method SetSizeWithCurrentAnchors
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("SetSizeWithCurrentAnchors:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                UnityEngine.RectTransform.Axis axis;
                SLua.LuaObject.checkEnum(l, 2, out axis);
                float size;
                SLua.LuaObject.checkType(l, 3, out size);
                // The size is applied along one axis while the current anchors are kept, so Unity
                // changes sizeDelta on that axis to make the final size match.
                gen_to_be_called.SetSizeWithCurrentAnchors(axis, size);

                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ForceUpdateRectTransforms(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // Takes only self; any extra argument makes argc larger than 1, and the call does
            // nothing and returns 0.
            if (argc == 1)
            {
                // Method ForceUpdateRectTransforms
                UnityEngine.RectTransform gen_to_be_called = (UnityEngine.RectTransform)SLua.LuaObject.checkSelf(l);
                if (gen_to_be_called == null)
                {
                    KEngine.XLog.LogError("ForceUpdateRectTransforms:Can't find UnityEngine.RectTransform!!!");
                    return 0;
                }
                // Makes Unity recompute this RectTransform's layout right away instead of waiting
                // for its own update, so values read afterward reflect changes made earlier in the
                // same frame.
                gen_to_be_called.ForceUpdateRectTransforms();

                // With only self on the stack, returning 1 gives the caller back the RectTransform
                // itself.
                return 1;
            }

        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
        }

        return 0;

    }

}
