/*
 * Adds hand-written Lua methods to the Lua class for TextMeshProUGUI, which reg opens under the
 * parent MaskableGraphic. Each method takes the text component as self at stack index 1, checks
 * the argument count, and reads any further arguments from index 2 on. A method then does one of
 * three things: reads a property and pushes it, writes a property, or starts a DOTween tween and
 * pushes it as a Tweener. A null self, an unexpected argument count, or a thrown exception is
 * logged, and the method returns 0.
 */
using System;
using SLua;
using TMPro;
using KEngine;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;
using DG.Tweening;

[Preserve]
public class Lua_UnityEngine_TextMeshProUGUI_Manual : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int GetText(IntPtr l)
    {
        try
        {
            // Self at index 1 is excluded from the count, so zero here means a call with no extra
            // arguments.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("GetText:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                string value = textMeshPro.text;
                pushValue(l, value);
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int SetText(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {

                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("SetText:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                string text;
                checkType(l, 2, out text);
                textMeshPro.text = text;
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
    [Preserve]
    static int SetAlpha(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {

                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("SetAlpha:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                float alpha;
                checkType(l, 2, out alpha);
                // Only alpha changes; the red, green and blue values are copied from the current
                // color.
                Color newColor = textMeshPro.color;
                textMeshPro.color = new Color(newColor.r, newColor.g, newColor.b, alpha);
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int SetFontSize(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {

                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("SetFontSize:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                int fontSize;
                // The size is read as an integer and only then stored as the float that fontSize
                // expects.
                checkType(l, 2, out fontSize);
                textMeshPro.fontSize = (float)fontSize;
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int SetColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("SetColor:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                Color newColor;
                checkType(l, 2, out newColor);
                // The incoming alpha is replaced by the current one. With current alpha 0.5 and an
                // argument of (1,0,0,1), the text becomes (1,0,0,0.5).
                newColor.a = textMeshPro.color.a;
                textMeshPro.color = newColor;
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int GetPreferredHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("GetPreferredHeight:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                float value = textMeshPro.preferredHeight;
                pushValue(l, value);
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int GetPreferredWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("GetPreferredWidth:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                float value = textMeshPro.preferredWidth;
                pushValue(l, value);
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int SetAlignment(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("SetAlignment:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                TMPro.TextAlignmentOptions alignment;
                // The argument is read as an enum value, so Lua passes the numeric
                // TextAlignmentOptions value.
                checkEnum(l, 2, out alignment);
                textMeshPro.alignment = alignment;
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
    [Preserve]
    static int DOColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Requires at least two arguments beyond self: the target value at index 2 and the
            // duration at index 3.
            if (argc > 1)
            {
                TextMeshProUGUI go = (TextMeshProUGUI)checkSelf(l);
                if (go == null)
                {
                    XLog.LogError("DOColor:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                Color arg1;
                checkType(l, 2, out arg1);
                float arg2;
                checkType(l, 3, out arg2);
                // The Tweener is pushed under the type name "Tweener", so Lua can chain tween
                // calls on it.
                Tweener ret = go.DOColor(arg1, arg2);
                pushValue(l, ret, "Tweener");
                return 1;
            }
        }
        catch (System.Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static int DOFade(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                TextMeshProUGUI go = (TextMeshProUGUI)checkSelf(l);
                if (go == null)
                {
                    XLog.LogError("DOFade:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                float arg1;
                checkType(l, 2, out arg1);
                float arg2;
                checkType(l, 3, out arg2);
                Tweener ret = go.DOFade(arg1, arg2);
                pushValue(l, ret, "Tweener");
                return 1;
            }
        }
        catch (System.Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
    [Preserve]
    static int DONumber(IntPtr l)
    {
        try
        {

            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                TextMeshProUGUI go = (TextMeshProUGUI)checkSelf(l);
                if (go == null)
                {
                    XLog.LogError("DONumber:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }

                // Arguments are the start value, the integer end value and the duration. An
                // optional format string comes at index 5 and defaults to "{0}".
                float val;
                checkType(l, 2, out val);
                int endValue;
                checkType(l, 3, out endValue);
                float duration;
                checkType(l, 4, out duration);

                string format = "{0}";
                if (argc >= 4)
                {
                    checkType(l, 5, out format);
                }

                // The text is set to the rounded-up start value right away, so it shows a value
                // before the first tween update. A start of 0.2 displays "1".
                int iVal = (int)Math.Ceiling(val);
                go.text = string.Format(format, iVal);

                // The getter and setter close over the local val, so the tween animates that float
                // rather than any property of the component.
                Tweener ret = DOTween.To(() =>
                {
                    return val;
                }, (float x) =>
                {
                    val = x;
                }, endValue, duration);
                ret.OnUpdate(() =>
                {
                    // A destroyed component compares equal to null in Unity. The tween is then
                    // killed without completing, so it never writes to a dead object.
                    if (go == null)
                    {
                        ret.Kill(false);
                        return;
                    }
                    // The value is rounded up, so going from 0.2 to 3 shows 1, then 2 once val
                    // passes 1.0, then 3. The text is rebuilt only when that whole number changes,
                    // not on every frame.
                    var newVal = (int)Math.Ceiling(val);
                    if (iVal == newVal)
                    {
                        return;
                    }

                    iVal = newVal;
                    // The format gets the integer, so a format such as "{0} pts" displays "2 pts".
                    go.text = string.Format(format, iVal);
                });

                pushValue(l, ret, "Tweener");
                return 1;
            }
        }
        catch (System.Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    public static int SetLineSpacing(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {

                TextMeshProUGUI textMeshPro = (TextMeshProUGUI)checkSelf(l);
                if (textMeshPro == null)
                {
                    XLog.LogError("SetFontSize:Can't find TMPro.TextMeshProUGUI!!!");
                    return 0;
                }
                int fontSize;
                checkType(l, 2, out fontSize);
                // As in SetFontSize, the argument is read as an integer and cast to float before
                // it is assigned, here to lineSpacing.
                textMeshPro.lineSpacing = (float)fontSize;
                return 1;
            }
        }
        catch (Exception ex)
        {
            XLog.LogError(ex.Message);
        }
        return 0;
    }
    [Preserve]
    public static void reg(IntPtr l)
    {
        // TextMeshProUGUI is registered with MaskableGraphic as its parent, so Lua lookups fall
        // through to the parent's members. closeTable must follow the last addMember.
        openTypeTable(l, "TextMeshProUGUI", "MaskableGraphic");
        addMember(l, GetText);
        addMember(l, SetText);
        addMember(l, SetAlpha);
        addMember(l, SetFontSize);
        addMember(l, SetColor);
        addMember(l, GetPreferredHeight);
        addMember(l, GetPreferredWidth);
        addMember(l, SetAlignment);
        addMember(l, DOColor);
        addMember(l, DOFade);
        addMember(l, DONumber);
        addMember(l, SetLineSpacing);
        closeTable(l);
    }

}
