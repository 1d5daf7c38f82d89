/*
 * Adds setters to the Lua ParticleSystem type table for the main module's start lifetime, start
 * size and particle cap. Each takes the system as the receiver and a single number in slot 2, logs
 * and returns 0 on a wrong argument count or null receiver, and returns 1 after the change.
 */
using System;
using UnityEngine;

using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystem_Manual : LuaObject
{
	public Lua_UnityEngine_ParticleSystem_Manual()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int SetStartLifeTime(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ParticleSystem particleSystem = (ParticleSystem)LuaObject.checkSelf(l);
				if (particleSystem == null)
				{
					Debug.LogError("Can't find UnityEngine.ParticleSystem!!!");
					result = 0;
				}
				else
				{
					float num2;
					LuaObject.checkType(l, 2, out num2);
					// MainModule is a struct, but it acts as a handle onto the system, so
					// assigning to the copy in main changes the particle system itself.
					ParticleSystem.MainModule main = particleSystem.main;
					// The float converts into a constant curve, replacing any curve or random
					// range set up in the editor.
					main.startLifetime = num2;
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
	public static int SetMaxParticles(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ParticleSystem particleSystem = (ParticleSystem)LuaObject.checkSelf(l);
				if (particleSystem == null)
				{
					Debug.LogError("Can't find UnityEngine.ParticleSystem!!!");
					result = 0;
				}
				else
				{
					int maxParticles;
					// Slot 2 is read as an int here, unlike the float read by the other two
					// setters.
					LuaObject.checkType(l, 2, out maxParticles);
					ParticleSystem.MainModule main = particleSystem.main;
					main.maxParticles = maxParticles;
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
	public static int SetStartSize(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ParticleSystem particleSystem = (ParticleSystem)LuaObject.checkSelf(l);
				if (particleSystem == null)
				{
					Debug.LogError("Can't find UnityEngine.ParticleSystem!!!");
					result = 0;
				}
				else
				{
					float num2;
					LuaObject.checkType(l, 2, out num2);
					ParticleSystem.MainModule main = particleSystem.main;
					main.startSize = num2;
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
		if (LuaObject.getTypeTable(l, "ParticleSystem"))
		{
			LuaObject.addMember(l, SetStartLifeTime);
			LuaObject.addMember(l, SetMaxParticles);
			LuaObject.addMember(l, SetStartSize);
		}
		LuaObject.popTable(l);
	}
}
