/*
 * Adds hand-written functions to the Lua-side "Image" type table that set fill options, read
 * culling state, change color or alpha, and start DOTween tweens on a UnityEngine.UI.Image. Each
 * function is a Lua C callback. It reads the Image from stack slot 1 via checkSelf and its
 * arguments from slot 2 onward. It checks the argument count first and returns 0 when the count
 * does not match. On any exception it logs the message through XLog and returns 0. reg attaches
 * all seven callbacks, but only when getTypeTable finds the "Image" table.
 */
using DG.Tweening;
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

/// <summary>
/// 标准Image扩展
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_Image_Manual : LuaObject
{
    /// <summary>
    /// Turns Lua integer codes into Image.fillMethod and Image.fillOrigin, then sets fillClockwise
    /// from the fourth stack slot. Each origin code maps to the value of UnityEngine's origin enum
    /// for that fill method, so one code can give different results: LEFT becomes 1 under Radial180
    /// but 3 under Radial360. For example, arguments (5, 4, false) select Radial360 with origin 2
    /// (top) and counter-clockwise fill.
    /// </summary>
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int SetFillConfig(IntPtr l)
    {
        try
        {
            // Slot 1 holds the Image itself, so subtracting one counts only the arguments after
            // it. Any count other than three skips everything and returns 0 without logging.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 3)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
                    return 0;
                }
                int fillMethod;
                checkType(l, 2, out fillMethod);
                int fillOrigin;
                checkType(l, 3, out fillOrigin);
                // A method code outside 1 to 5 leaves fillMethod and fillOrigin unchanged, but the
                // clockwise flag below is still read and applied. Likewise, an origin code not
                // listed under its method keeps the previous fillOrigin.
                switch (fillMethod)
                {
                    case 1:  // HORIZONTAL
                        {
                            image.fillMethod = UnityEngine.UI.Image.FillMethod.Horizontal;
                            switch (fillOrigin)
                            {
                                case 1:  // HORIZONTAL_LEFT
                                    {
                                        // In Image.OriginHorizontal, 0 is left and 1 is right.
                                        image.fillOrigin = 0;
                                        break;
                                    }
                                case 2:  // HORIZONTAL_RIGHT
                                    {
                                        image.fillOrigin = 1;
                                        break;
                                    }
                            }

                            break;
                        }
                    case 2:  // VERTICAL
                        {
                            image.fillMethod = UnityEngine.UI.Image.FillMethod.Vertical;
                            // Vertical origins use codes 3 and 4 rather than 1 and 2, so passing 1
                            // or 2 here keeps whatever origin was set before.
                            switch (fillOrigin)
                            {
                                case 3:  // VERTICAL_BOTTON
                                    {
                                        image.fillOrigin = 0;
                                        break;
                                    }
                                case 4:  // VERTICAL_TOP
                                    {
                                        image.fillOrigin = 1;
                                        break;
                                    }
                            }

                            break;
                        }
                    case 3:  // RADIAL_90
                        {
                            image.fillMethod = UnityEngine.UI.Image.FillMethod.Radial90;
                            switch (fillOrigin)
                            {
                                // Image.Origin90 runs BottomLeft, TopLeft, TopRight, BottomRight,
                                // which matches Lua codes 1 to 4 shifted down by one.
                                case 1:  // BOTTOM_LEFT
                                    {
                                        image.fillOrigin = 0;
                                        break;
                                    }
                                case 2:  // TOP_LEFT
                                    {
                                        image.fillOrigin = 1;
                                        break;
                                    }
                                case 3:  // TOP_RIGHT
                                    {
                                        image.fillOrigin = 2;
                                        break;
                                    }
                                case 4:  // BOTTOM_RIGHT
                                    {
                                        image.fillOrigin = 3;
                                        break;
                                    }
                            }

                            break;
                        }
                    case 4:  // RADIAL_180
                        {
                            image.fillMethod = UnityEngine.UI.Image.FillMethod.Radial180;
                            switch (fillOrigin)
                            {
                                case 1:  // LEFT
                                    {
                                        // Image.Origin180 orders its values Bottom, Left, Top,
                                        // Right, which is why LEFT becomes 1 and RIGHT becomes 3.
                                        image.fillOrigin = 1;
                                        break;
                                    }
                                case 2:  // RIGHT
                                    {
                                        image.fillOrigin = 3;
                                        break;
                                    }
                                case 3:  // BOTTON
                                    {
                                        image.fillOrigin = 0;
                                        break;
                                    }
                                case 4:  // TOP
                                    {
                                        image.fillOrigin = 2;
                                        break;
                                    }
                            }

                            break;
                        }
                    case 5:  // RADIAL_360
                        {
                            image.fillMethod = UnityEngine.UI.Image.FillMethod.Radial360;
                            switch (fillOrigin)
                            {
                                case 1:  // LEFT
                                    {
                                        // Image.Origin360 orders its values Bottom, Right, Top,
                                        // Left, so here LEFT maps to 3 and RIGHT to 1, the reverse
                                        // of the Radial180 block.
                                        image.fillOrigin = 3;
                                        break;
                                    }
                                case 2:  // RIGHT
                                    {
                                        image.fillOrigin = 1;
                                        break;
                                    }
                                case 3:  // BOTTON
                                    {
                                        image.fillOrigin = 0;
                                        break;
                                    }
                                case 4:  // TOP
                                    {
                                        image.fillOrigin = 2;
                                        break;
                                    }

                            }
                            break;
                        }
                }

                bool clockwise;
                // This is read after the switch, so if the bool check throws, the fill method and
                // origin have already been applied; the catch then logs and returns 0.
                checkType(l, 4, out clockwise);
                image.fillClockwise = clockwise;
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged, not the stack trace, and Lua gets no return
            // values.
            XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }
    // 返回是否裁剪状态的函数
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int IsCull(IntPtr l)
    {
        try
        {
            // Takes no arguments beyond self. The flag comes from the Image's CanvasRenderer
            // rather than the Image, and it is pushed as the single Lua return value.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
                    return 0;
                }
                bool param0 = image.canvasRenderer.cull;
                pushValue(l, param0);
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
    /// Replaces only the alpha channel and keeps red, green and blue. Color is a struct, so a new
    /// value is built and assigned through the color property. For example, color (1, 0.5, 0, 1)
    /// with alpha 0.3 becomes (1, 0.5, 0, 0.3).
    /// </summary>
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int SetAlpha(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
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
    /// Works the other way round from SetAlpha: red, green and blue come from the Lua color while
    /// the Image keeps its current alpha, so any alpha in the argument is discarded.
    /// </summary>
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static private int SetColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
                    return 0;
                }
                Color color;
                checkType(l, 2, out color);
                // The local copy is changed before assigning, so the color property is written
                // once with the final value.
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

    /// <summary>
    /// Starts a DOTween color tween toward param0 with duration param1. It returns the Tweener to
    /// Lua as type "Tweener" so scripts can chain options on it or stop it. Two or more arguments
    /// are accepted; anything past stack slot 3 is ignored.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DOColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc >= 2)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
                    return 0;
                }
                Color param0;
                checkType(l, 2, out param0);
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
    /// Follows the same pattern as DOColor but tweens only the alpha toward param0, with duration
    /// param1; red, green and blue are not part of this tween.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DOFade(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc >= 2)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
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

    /// <summary>
    /// Tweens fillAmount toward param0 with duration param1. fillAmount only shows on screen when
    /// the Image type is Filled, and SetFillConfig does not set that type.
    /// </summary>
    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DOFillAmount(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc >= 2)
            {
                Image image = (Image)checkSelf(l);
                if (image == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Image!!!");
                    return 0;
                }
                float param0;
                checkType(l, 2, out param0);
                float param1;
                checkType(l, 3, out param1);
                Tweener returnValue = image.DOFillAmount(param0, param1);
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
    /// Looks up the existing "Image" type table and adds the seven callbacks to it; if the lookup
    /// fails, nothing is added. popTable is called whether or not the lookup succeeded.
    /// </summary>
    [Preserve]
    static public void reg(IntPtr l)
    {
        if (getTypeTable(l, "Image"))
        {
            addMember(l, SetFillConfig);
            addMember(l, IsCull);
            addMember(l, SetAlpha);
            addMember(l, SetColor);
            addMember(l, DOColor);
            addMember(l, DOFade);
            addMember(l, DOFillAmount);
        }
        popTable(l);
    }
}
