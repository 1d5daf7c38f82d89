/*
 * Adds four coordinate-conversion functions to the Lua table for RectTransformUtility. Each one
 * reads its arguments from stack index 2 onward and converts between world, screen and
 * RectTransform-local space using Unity cameras. It pushes one Vector2 as its result. reg attaches
 * the functions to the table, and they are reachable only after it runs. A call with the wrong
 * argument count, or one that throws, logs the message and returns 0.
 */
using SLua;
using System;
using UnityEngine;
using UnityEngine.Scripting;
using KEngine;

[Preserve]
public class Lua_UnityEngine_RectTransformUtility_Manual : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int WorldToScreenPointEX(IntPtr l)
	{
		try
		{
            // Slot 1 is not counted as an argument, so the single Vector3 is read from index 2.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                Vector3 arg0;
                checkType(l, 2, out arg0);
                // The projection always uses the shared UI camera from GlobalObject, so the caller
                // passes only the world point.
                Vector2 ret = RectTransformUtility.WorldToScreenPoint(GlobalObject.Instance.UICamera, arg0);
                pushValue(l, ret);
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
    public static int ScreenToCanvasPos(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                Canvas arg0;
                checkType<Canvas>(l, 2, out arg0);
                Vector2 arg1;
                checkType(l, 3, out arg1);
                Vector2 ret;
                // The canvas's own worldCamera is used, so the point maps into the local space of
                // the canvas's root RectTransform.
                RectTransformUtility.ScreenPointToLocalPointInRectangle(arg0.transform as RectTransform, arg1, arg0.worldCamera, out ret);
                pushValue(l, ret);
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
    public static int WorldToCanvasPos(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                Canvas arg0;
                checkType<Canvas>(l, 2, out arg0);
                Vector3 arg1;
                checkType(l, 3, out arg1);
                // Works in two steps: the world point is projected to screen space, then mapped
                // back into canvas-local space, both with the canvas camera.
                Vector2 pos = RectTransformUtility.WorldToScreenPoint(arg0.worldCamera, arg1);
                Vector2 ret;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(arg0.transform as RectTransform, pos, arg0.worldCamera, out ret);
                pushValue(l, ret);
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
    public static int WorldToRectTransformPos(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Four arguments at indices 2 to 5: the target GameObject, the world point, the
            // GameObject holding the projecting camera, and the GameObject holding the camera that
            // renders the target.
            if (argc == 4)
            {
                GameObject rt;
                checkType<GameObject>(l, 2, out rt);
                Vector3 arg0;
                checkType(l, 3, out arg0);
                GameObject arg1;
                checkType<GameObject>(l, 4, out arg1);
                GameObject arg2;
                checkType<GameObject>(l, 5, out arg2);
                Camera fromCam = arg1.GetComponent<Camera>();
                Camera toCam = arg2.GetComponent<Camera>();
                // The Vector3 screen point is passed on as a Vector2, so its depth component is
                // dropped.
                Vector3 pos = fromCam.WorldToScreenPoint(arg0);
                Vector2 ret;
                RectTransformUtility.ScreenPointToLocalPointInRectangle(rt.transform as RectTransform, pos, toCam, out ret);
                pushValue(l, ret);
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
		// The functions are added only when the type table is found; popTable runs in both cases
		// to keep the Lua stack balanced.
		if (getTypeTable(l, "RectTransformUtility"))
		{
            addMember(l, WorldToScreenPointEX);
            addMember(l, ScreenToCanvasPos);
            addMember(l, WorldToCanvasPos);
            addMember(l, WorldToRectTransformPos);
		}
		popTable(l);
	}
}
