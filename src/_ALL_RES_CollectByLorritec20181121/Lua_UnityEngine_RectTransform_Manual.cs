/*
 * Adds RectTransform helpers to Lua: a pivot change that keeps the rect where it is on screen, and
 * two DOTween tweens for the 3D anchored position and the size delta. Each reads the receiver from
 * slot 1, the tween methods push the created Tweener under the type name "Tweener" so scripts can
 * configure it further, and any exception is logged with zero results returned.
 */
using System;
using UnityEngine;

using SLua;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_RectTransform_Manual : LuaObject
{
	public Lua_UnityEngine_RectTransform_Manual()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int SetPivotWthoutChangingPosition(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				RectTransform rectTransform = (RectTransform)LuaObject.checkSelf(l);
				if (rectTransform == null)
				{
					Debug.LogError("Can't find UnityEngine.RectTransform!!!");
					result = 0;
				}
				else
				{
					Vector2 pivot;
					LuaObject.checkType(l, 2, out pivot);
					Vector3 localScale = rectTransform.localScale;
					Vector2 size = rectTransform.rect.size;
					// The pivot shift is scaled by rect size and local scale to get the local
					// offset: size 100 by 50, scale 1 and a move from (0.5, 0.5) to (0, 0) give
					// (50, 25, 0), which subtracted from localPosition leaves the corners in
					// place.
					Vector2 a = rectTransform.pivot - pivot;
					Vector3 a2 = new Vector3(a.x * size.x * localScale.x, a.y * size.y * localScale.y);
					rectTransform.pivot = pivot;
					rectTransform.localPosition -= a2;
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int DOAnchorPos3D(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			// At least an end value and a duration are required; a third argument in slot 4 sets
			// snapping, which defaults to false.
			if (argc > 1)
			{
				RectTransform rectTransform = (RectTransform)LuaObject.checkSelf(l);
				if (rectTransform == null)
				{
                    Debug.LogError("Can't find UnityEngine.RectTransform!!!");
					result = 0;
				}
				else
				{
					Vector3 endValue;
					LuaObject.checkType(l, 2, out endValue);
					float duration;
					LuaObject.checkType(l, 3, out duration);
					bool snapping = false;
					if (argc >= 3)
					{
						LuaObject.checkType(l, 4, out snapping);
					}
					Tweener o = rectTransform.DOAnchorPos3D(endValue, duration, snapping);
					LuaObject.pushValue(l, o, "Tweener");
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}
	/// <summary>
	/// Same argument rules as DOAnchorPos3D, but the end value is a Vector2 target for sizeDelta.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaFunctionCallback))]
	private static int DOSizeDelta(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc > 1)
			{
				RectTransform rectTransform = (RectTransform)LuaObject.checkSelf(l);
				if (rectTransform == null)
				{
					Debug.LogError("Can't find UnityEngine.RectTransform!!!");
					result = 0;
				}
				else
				{
					Vector2 endValue;
					LuaObject.checkType(l, 2, out endValue);
					float duration;
					LuaObject.checkType(l, 3, out duration);
					bool snapping = false;
					if (argc >= 3)
					{
						LuaObject.checkType(l, 4, out snapping);
					}
					Tweener o = rectTransform.DOSizeDelta(endValue, duration, snapping);
					LuaObject.pushValue(l, o, "Tweener");
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l)
	{
		if (LuaObject.getTypeTable(l, "RectTransform"))
		{
			LuaObject.addMember(l, SetPivotWthoutChangingPosition);
			LuaObject.addMember(l, DOAnchorPos3D);
			LuaObject.addMember(l, DOSizeDelta);
		}
		LuaObject.popTable(l);
	}
}
