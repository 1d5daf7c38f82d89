/*
 * Lets Lua fade a CanvasGroup's alpha with DOTween and get the tween back. DoAlpha takes self, the
 * target alpha at slot 2 and the duration at slot 3, and it is added to the existing CanvasGroup
 * type table only when that table is found.
 */
using System;
using SLua;
using KEngine;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_CanvasGroup_Manual : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int DoAlpha(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2 + 1)
            {
                UnityEngine.CanvasGroup self = (UnityEngine.CanvasGroup)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.CanvasGroup !!!");
                    return 0;
                }

                float a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                var tweener = self.DOFade(a1, a2);
                // Each update checks whether the CanvasGroup still exists. Unity's overloaded ==
                // reports a destroyed object as null, so the tween is then killed without
                // completing instead of going on to write to a destroyed object.
                tweener.OnUpdate(() =>
                {
                    if (self == null)
                    {
                        tweener.Kill(false);
                    }
                });
                // The same tweener that guards itself is the one returned, so a script holding it
                // sees the tween end if the CanvasGroup is destroyed.
                pushValue(l, tweener, "Tweener");
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        if (getTypeTable(l, "CanvasGroup"))
        {
            addMember(l, DoAlpha);
        }
        popTable(l);
    }
}
