/*
 * Exposes the static methods of Unity's RectTransformUtility to Lua through SLua. Each wrapper
 * counts the arguments on the Lua stack after the first slot and reads them with checkType. It
 * then calls the Unity overload that matches that count and pushes the result back, returning how
 * many values it pushed. When no overload matches the count, or a call throws, the wrapper returns
 * 0, so Lua gets no results instead of an error. reg builds the type table and adds all ten
 * wrappers to it, and it has to run before Lua can call any of them.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
/// <summary>
/// Preserve stops Unity's code stripping from removing this class, since nothing calls its members
/// directly from C#.
/// </summary>
[Preserve]
public class Lua_UnityEngine_RectTransformUtility_Auto : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets native Lua call this static method under AOT builds. The int it
    /// returns is the number of results left on the stack for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int RectangleContainsScreenPoint(IntPtr l)
    {
        try
        {
            // Slot 1 is not an argument, so arguments begin at index 2 and argc counts only them.
            // For example, a Lua call with a rect and a point gives a top of 3 and an argc of 2.
            int argc = LuaDLL.lua_gettop(l) - 1;

            // The overload is chosen by argument count alone. A top of 4 gives an argc of 3, which
            // routes to the overload that takes a Camera.
            if (argc == 2)
            {
                UnityEngine.RectTransform a1;
                // checkType reads stack slot n+1 into the typed out variable for argument n.
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                UnityEngine.Vector2 a2;
                checkType(l, 3, out a2);
                var ret = UnityEngine.RectTransformUtility.RectangleContainsScreenPoint(a1, a2);
                LuaObject.pushValue(l, ret);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.RectTransform a1;
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                UnityEngine.Vector2 a2;
                checkType(l, 3, out a2);
                UnityEngine.Camera a3;
                checkType<UnityEngine.Camera>(l, 4, out a3);
                var ret = UnityEngine.RectTransformUtility.RectangleContainsScreenPoint(a1, a2, a3);
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged, not the stack trace. Returning 0 gives the Lua
            // caller no values.
            XLog.LogError(e.Message);
            return 0;
        }

        // This line is reached when no argument count matches, for example argc 1. It returns 0
        // without logging anything.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int PixelAdjustPoint(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // This wrapper needs exactly three arguments, in this order: point, transform, canvas.
            if (argc == 3)
            {
                UnityEngine.Vector2 a1;
                checkType(l, 2, out a1);
                UnityEngine.Transform a2;
                checkType<UnityEngine.Transform>(l, 3, out a2);
                UnityEngine.Canvas a3;
                checkType<UnityEngine.Canvas>(l, 4, out a3);
                var ret = UnityEngine.RectTransformUtility.PixelAdjustPoint(a1, a2, a3);
                LuaObject.pushValue(l, ret);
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
    [Preserve]
    static public int PixelAdjustRect(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // The rect and the canvas are read from slots 2 and 3. Any other count returns
            // nothing.
            if (argc == 2)
            {
                UnityEngine.RectTransform a1;
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                UnityEngine.Canvas a2;
                checkType<UnityEngine.Canvas>(l, 3, out a2);
                var ret = UnityEngine.RectTransformUtility.PixelAdjustRect(a1, a2);
                LuaObject.pushValue(l, ret);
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
    [Preserve]
    static public int ScreenPointToWorldPointInRectangle(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // argc must be 4 even though only three values are read. Lua has to pass a fourth
            // value for the out position, and slot 5 is never read. For example, a call with rect,
            // point, camera and nil gives a top of 5 and an argc of 4.
            if (argc == 4)
            {
                UnityEngine.RectTransform a1;
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                UnityEngine.Vector2 a2;
                checkType(l, 3, out a2);
                UnityEngine.Camera a3;
                checkType<UnityEngine.Camera>(l, 4, out a3);
                UnityEngine.Vector3 a4;
                // a4 is filled only through the out parameter, so whatever Lua passed fourth is
                // ignored.
                var ret = UnityEngine.RectTransformUtility.ScreenPointToWorldPointInRectangle(a1, a2, a3, out a4);
                LuaObject.pushValue(l, ret);
                // The point is pushed after the bool, so Lua receives the bool first and the world
                // point second. The return value of 2 matches these two pushes.
                LuaObject.pushValue(l, a4);
                return 2;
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
    [Preserve]
    static public int ScreenPointToLocalPointInRectangle(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 4)
            {
                UnityEngine.RectTransform a1;
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                UnityEngine.Vector2 a2;
                checkType(l, 3, out a2);
                UnityEngine.Camera a3;
                checkType<UnityEngine.Camera>(l, 4, out a3);
                UnityEngine.Vector2 a4;
                // The local point is a Vector2, while the world variant above returns a Vector3.
                // The push order and the count of 2 are the same.
                var ret = UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle(a1, a2, a3, out a4);
                LuaObject.pushValue(l, ret);
                LuaObject.pushValue(l, a4);
                return 2;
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
    [Preserve]
    static public int ScreenPointToRay(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 2)
            {
                UnityEngine.Camera a1;
                // In this wrapper the camera comes first and the screen point second, which is the
                // reverse of the rectangle wrappers.
                checkType<UnityEngine.Camera>(l, 2, out a1);
                UnityEngine.Vector2 a2;
                checkType(l, 3, out a2);
                var ret = UnityEngine.RectTransformUtility.ScreenPointToRay(a1, a2);
                LuaObject.pushValue(l, ret);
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
    [Preserve]
    static public int WorldToScreenPoint(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 2)
            {
                UnityEngine.Camera a1;
                checkType<UnityEngine.Camera>(l, 2, out a1);
                UnityEngine.Vector3 a2;
                // The world position is read as a Vector3, and the pushed screen point comes from
                // the Unity call.
                checkType(l, 3, out a2);
                var ret = UnityEngine.RectTransformUtility.WorldToScreenPoint(a1, a2);
                LuaObject.pushValue(l, ret);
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
    [Preserve]
    static public int CalculateRelativeRectTransformBounds(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // With one argument the single-transform overload is used. With two, the second
            // transform is passed as well.
            if (argc == 1)
            {
                UnityEngine.Transform a1;
                checkType<UnityEngine.Transform>(l, 2, out a1);
                var ret = UnityEngine.RectTransformUtility.CalculateRelativeRectTransformBounds(a1);
                LuaObject.pushValue(l, ret);
                return 1;
            }
            else if (argc == 2)
            {
                UnityEngine.Transform a1;
                checkType<UnityEngine.Transform>(l, 2, out a1);
                UnityEngine.Transform a2;
                checkType<UnityEngine.Transform>(l, 3, out a2);
                var ret = UnityEngine.RectTransformUtility.CalculateRelativeRectTransformBounds(a1, a2);
                LuaObject.pushValue(l, ret);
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
    [Preserve]
    static public int FlipLayoutOnAxis(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 4)
            {
                UnityEngine.RectTransform a1;
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                int a2;
                // The axis is read as an int from slot 3. The two bools come from slots 4 and 5,
                // in the order Unity's method takes them.
                checkType(l, 3, out a2);
                bool a3;
                checkType(l, 4, out a3);
                bool a4;
                checkType(l, 5, out a4);
                // The Unity call has no return value, and nothing is pushed after it.
                UnityEngine.RectTransformUtility.FlipLayoutOnAxis(a1, a2, a3, a4);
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
    [Preserve]
    static public int FlipLayoutAxes(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 3)
            {
                UnityEngine.RectTransform a1;
                checkType<UnityEngine.RectTransform>(l, 2, out a1);
                bool a2;
                // The two flags are read from slots 3 and 4 and passed straight through with the
                // RectTransform.
                checkType(l, 3, out a2);
                bool a3;
                checkType(l, 4, out a3);
                UnityEngine.RectTransformUtility.FlipLayoutAxes(a1, a2, a3);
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

    [Preserve]
    static public void reg(IntPtr l)
    {
        // This opens the Lua table named RectTransformUtility. Every addMember call must come
        // between it and closeTable so that the functions land in this table.
        openTypeTable(l, "RectTransformUtility", string.Empty);
        addMember(l, RectangleContainsScreenPoint);
        addMember(l, PixelAdjustPoint);
        addMember(l, PixelAdjustRect);
        addMember(l, ScreenPointToWorldPointInRectangle);
        addMember(l, ScreenPointToLocalPointInRectangle);
        addMember(l, ScreenPointToRay);
        addMember(l, WorldToScreenPoint);
        addMember(l, CalculateRelativeRectTransformBounds);
        addMember(l, FlipLayoutOnAxis);
        addMember(l, FlipLayoutAxes);
        // This closes the table that openTypeTable opened. Members added after this point would
        // not belong to RectTransformUtility.
        closeTable(l);
    }
}
