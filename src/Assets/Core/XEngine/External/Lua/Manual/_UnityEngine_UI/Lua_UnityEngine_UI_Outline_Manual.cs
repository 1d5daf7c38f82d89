/*
 * Adds Outline color helpers to the Lua "Outline" type table. They set the RGB of effectColor
 * while keeping its alpha, read that RGB back as a Vector3, and switch a gray state through an
 * Outline SetGray call. Each callback takes the Outline from slot 1. It logs and returns 0 on a
 * wrong argument count, a missing component or an exception, and returns 1 otherwise.
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_UI_Outline_Manual : LuaObject
{
    [Preserve]
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                Outline pOp = (Outline)checkSelf(l);
                if (pOp == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Outline!!!");
                    return 0;
                }
                Color param0;
                checkType(l, 2, out param0);
                param0.a = pOp.effectColor.a;
                pOp.effectColor = param0;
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

    [Preserve]
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                Outline pOp = (Outline)checkSelf(l);
                if (pOp == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Outline!!!");
                    return 0;
                }
                Vector3 param0 = new Vector3(pOp.effectColor.r, pOp.effectColor.g, pOp.effectColor.b);
                pushValue(l, param0);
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

    [Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetGray(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                Outline outline = (Outline)checkSelf(l);

                if (outline == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Outline!!!");
                    return 0;
                }

                bool needGray = false;
                checkType(l, 2, out needGray);
                outline.SetGray(needGray, new Color(0.16f, 0.25f, 0.29f, outline.effectColor.a));
                return 1;
            }
            else if (argc == 2)
            {
                Outline outline = (Outline)checkSelf(l);

                if (outline == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Outline!!!");
                    return 0;
                }

                bool needGray = false;
                checkType(l, 2, out needGray);

                Color clr;
                checkType(l, 3, out clr);
                clr.a = outline.effectColor.a;
                outline.SetGray(needGray, clr);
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
        // Adds the three callbacks only if the "Outline" table is found; popTable is called either
        // way.
        if (getTypeTable(l, "Outline"))
        {
            addMember(l, SetColor);
            addMember(l, GetColor);
            addMember(l, SetGray);
        }
        popTable(l);
    }

}
