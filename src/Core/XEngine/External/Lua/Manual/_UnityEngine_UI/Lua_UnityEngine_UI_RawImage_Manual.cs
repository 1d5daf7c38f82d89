/*
 * Adds color helpers to the Lua "RawImage" type table: setting alpha alone, setting RGB while
 * keeping alpha, and starting DOTween color or fade tweens whose Tweener is pushed back to Lua.
 * Each callback reads the RawImage from slot 1. It logs and returns 0 on a bad argument count, a
 * missing component or an exception, and returns 1 otherwise.
 */
using DG.Tweening;
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

/// <summary>
/// 标准RawImage扩展
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_RawImage_Manual : LuaObject
{
    /// <summary>
    /// Rebuilds the color from the current r, g, b and the given alpha, because color is a struct
    /// copy. For example, (0, 1, 0, 1) with 0.5 becomes (0, 1, 0, 0.5).
    /// </summary>
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetAlpha(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                RawImage image = (RawImage)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.RawImage!!!");
                    return 0;
                }
                float alpha;
                checkType(l, 2, out alpha);
                image.color = new UnityEngine.Color(image.color.r, image.color.g, image.color.b, alpha);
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

    /// <summary>
    /// Assigns the given Color with its alpha overwritten by the current one, so only RGB changes.
    /// </summary>
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
   public static int SetColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                RawImage image = (RawImage)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.RawImage!!!");
                    return 0;
                }
                Color color;
                checkType(l, 2, out color);
                color.a = image.color.a;
                image.color = color;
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DOColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Needs the target color and a duration; any further arguments are ignored.
            if (argc >= 2)
            {
                RawImage image = (RawImage)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.RawImage!!!");
                    return 0;
                }
                float r, g, b, a;
                // Reads the target color as four floats with lua_tovector4 rather than through
                // checkType for Color as the Image version does. The components become r, g, b and
                // a in that order.
                LuaDLL.lua_tovector4(l, 2, out r, out g, out b, out a);
                Color param0 = new UnityEngine.Color(r, g, b, a);
                float param1;
                checkType(l, 3, out param1);
                Tweener returnValue = image.DOColor(param0, param1);
                pushValue(l, returnValue, "Tweener");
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

    /// <summary>
    /// Tweens only alpha toward the float in slot 2 over the duration in slot 3, and pushes the
    /// Tweener back.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DOFade(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc >= 2)
            {
                RawImage image = (RawImage)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.RawImage!!!");
                    return 0;
                }
                float param0;
                checkType(l, 2, out param0);
                float param1;
                checkType(l, 3, out param1);
                Tweener returnValue = image.DOFade(param0, param1);
                pushValue(l, returnValue, "Tweener");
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
        // Adds the four callbacks only when the "RawImage" table is found; popTable is called
        // either way.
        if (getTypeTable(l, "RawImage"))
        {
            addMember(l, SetAlpha);
            addMember(l, SetColor);
            addMember(l, DOColor);
            addMember(l, DOFade);
        }
        popTable(l);
    }
}
