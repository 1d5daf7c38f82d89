/*
 * Adds material helpers to the Lua MeshRenderer type table that change the receiver's main
 * texture, its color's alpha, or its color's RGB. Each reads the receiver from slot 1 and one
 * value from slot 2, and goes through renderer.material, which Unity copies into a per-renderer
 * instance on first access, so other renderers sharing the original material keep their look.
 */
using System;
using UnityEngine;

using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MeshRenderer_Manual : LuaObject
{
	public Lua_UnityEngine_MeshRenderer_Manual()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int SetTexture(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				MeshRenderer meshRenderer = (MeshRenderer)LuaObject.checkSelf(l);
				if (meshRenderer == null)
				{
					Debug.LogError("Can't find UnityEngine.MeshRenderer!!!");
					result = 0;
				}
				else
				{
					Texture mainTexture;
					LuaObject.checkType<Texture>(l, 2, out mainTexture);
					meshRenderer.material.mainTexture = mainTexture;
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
	/// Replaces only the alpha channel; for example a value of 0.25 on a material colored (1, 0, 0,
	/// 1) gives (1, 0, 0, 0.25).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaFunctionCallback)), UnityEngine.Scripting.Preserve]
	private static int SetAlpha(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				MeshRenderer meshRenderer = (MeshRenderer)LuaObject.checkSelf(l);
				if (meshRenderer == null)
				{
					Debug.LogError("Can't find UnityEngine.MeshRenderer!!!");
					result = 0;
				}
				else
				{
					float a;
					LuaObject.checkType(l, 2, out a);
					Color color = meshRenderer.material.color;
					meshRenderer.material.color = new Color(color.r, color.g, color.b, a);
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
	/// Replaces the RGB channels while keeping the material's current alpha: passing (0, 1, 0, 1)
	/// onto a color with alpha 0.5 yields (0, 1, 0, 0.5).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaFunctionCallback)), UnityEngine.Scripting.Preserve]
	private static int SetColor(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				MeshRenderer meshRenderer = (MeshRenderer)LuaObject.checkSelf(l);
				if (meshRenderer == null)
				{
					Debug.LogError("Can't find UnityEngine.MeshRenderer!!!");
					result = 0;
				}
				else
				{
					Color color;
					LuaObject.checkType(l, 2, out color);
					color.a = meshRenderer.material.color.a;
					meshRenderer.material.color = color;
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
	/// SetAlpha and SetColor are private but are still registered here through method group
	/// delegates.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l)
	{
		if (LuaObject.getTypeTable(l, "MeshRenderer"))
		{
			LuaObject.addMember(l, SetTexture);
			LuaObject.addMember(l, SetAlpha);
			LuaObject.addMember(l, SetColor);
		}
		LuaObject.popTable(l);
	}
}
