/*
 * Exposes UnityEngine.ParticleSystem to Lua through native callbacks. Each public static method
 * reads a ParticleSystem from Lua stack slot 1 and any further arguments from slot 2 upward, calls
 * the matching Unity property or method, and pushes at most one result. Every wrapper takes its
 * argument count as the stack size minus one for the receiver, and picks an overload by that count
 * alone, never by argument types. Errors never reach Lua as Lua errors: a missing receiver or a
 * thrown exception is logged through KEngine.XLog and the callback returns 0, and an unmatched
 * count returns 0 without logging. reg must be run against a Lua state to build the ParticleSystem
 * type table, with Component named as its parent, holding every wrapper defined here.
 */
using System;
using SLua;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class, even when no C# code
/// refers to it directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystem_Auto : LuaObject
{
	static LuaCSFunction GetIsPlaying_hotfix;
	static LuaCSFunction GetIsEmitting_hotfix;
	static LuaCSFunction GetIsStopped_hotfix;
	static LuaCSFunction GetIsPaused_hotfix;
	static LuaCSFunction GetTime_hotfix;
	static LuaCSFunction SetTime_hotfix;
	static LuaCSFunction GetParticleCount_hotfix;
	static LuaCSFunction GetRandomSeed_hotfix;
	static LuaCSFunction SetRandomSeed_hotfix;
	static LuaCSFunction GetUseAutoRandomSeed_hotfix;
	static LuaCSFunction SetUseAutoRandomSeed_hotfix;
	static LuaCSFunction GetMain_hotfix;
	static LuaCSFunction GetEmission_hotfix;
	static LuaCSFunction GetShape_hotfix;
	static LuaCSFunction GetVelocityOverLifetime_hotfix;
	static LuaCSFunction GetLimitVelocityOverLifetime_hotfix;
	static LuaCSFunction GetInheritVelocity_hotfix;
	static LuaCSFunction GetForceOverLifetime_hotfix;
	static LuaCSFunction GetColorOverLifetime_hotfix;
	static LuaCSFunction GetColorBySpeed_hotfix;
	static LuaCSFunction GetSizeOverLifetime_hotfix;
	static LuaCSFunction GetSizeBySpeed_hotfix;
	static LuaCSFunction GetRotationOverLifetime_hotfix;
	static LuaCSFunction GetRotationBySpeed_hotfix;
	static LuaCSFunction GetExternalForces_hotfix;
	static LuaCSFunction GetNoise_hotfix;
	static LuaCSFunction GetCollision_hotfix;
	static LuaCSFunction GetTrigger_hotfix;
	static LuaCSFunction GetSubEmitters_hotfix;
	static LuaCSFunction GetTextureSheetAnimation_hotfix;
	static LuaCSFunction GetLights_hotfix;
	static LuaCSFunction GetTrails_hotfix;
	static LuaCSFunction GetCustomData_hotfix;
	static LuaCSFunction SetParticles_hotfix;
	static LuaCSFunction GetParticles_hotfix;
	static LuaCSFunction SetCustomParticleData_hotfix;
	static LuaCSFunction GetCustomParticleData_hotfix;
	static LuaCSFunction Simulate_hotfix;
	static LuaCSFunction Play_hotfix;
	static LuaCSFunction Pause_hotfix;
	static LuaCSFunction Stop_hotfix;
	static LuaCSFunction Clear_hotfix;
	static LuaCSFunction IsAlive_hotfix;
	static LuaCSFunction Emit_hotfix;


	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time builds such as IL2CPP produce a native entry point
	/// for this static method, so it can be passed to the native Lua runtime as a LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetIsPlaying(IntPtr l) {
		try {
			// Slot 1 holds the receiver, so a Lua call ps:GetIsPlaying() gives gettop 1 and count
			// 0. A call with any extra argument makes count nonzero, skips the branch and ends at
			// the final return 0, with nothing logged.
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				// If checkSelf yields an object that is not a ParticleSystem, the explicit cast
				// throws InvalidCastException, and the catch below handles it.
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				// A null receiver is logged by name and ends the call with zero results, so the
				// Lua caller sees nil rather than an error.
				if (self == null) {
					KEngine.XLog.LogError("GetIsPlaying:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool ret = self.isPlaying;
				// pushValue leaves the bool on top of the stack, and returning 1 tells Lua to take
				// that one value as the call's result.
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			// Only the exception message is logged, without a stack trace. Returning 0 gives Lua
			// no results, so the failure looks like a nil return to the script.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when the argument count matches no branch above.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetIsEmitting(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetIsEmitting:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// isEmitting can be false while isPlaying is still true, for example after a stop
				// that lets existing particles finish their lifetimes.
				bool ret = self.isEmitting;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetIsStopped(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetIsStopped:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// isStopped and isPaused are read as separate flags here. Lua needs all four state
				// getters to tell playing, emitting, paused and stopped apart.
				bool ret = self.isStopped;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetIsPaused(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetIsPaused:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool ret = self.isPaused;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetTime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				// The log text starts with the wrapper name, so a null receiver can be traced to
				// the exact Lua call that failed.
				if (self == null) {
					KEngine.XLog.LogError("GetTime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// time is the playback position in seconds, as a float, and is pushed to Lua as a
				// number.
				float ret = self.time;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetTime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// A setter expects exactly one argument after the receiver. ps:SetTime(1.5) gives
			// gettop 2 and count 1, so the value is read from slot 2.
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetTime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				float v;
				// checkType converts the Lua value at slot 2 into a float. A value that cannot be
				// converted raises an exception, which the catch below logs.
				checkType(l, 2, out v);
				self.time = v;
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetParticleCount(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetParticleCount:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// particleCount is the number of particles alive at the moment of the call, not
				// the maximum the system allows.
				int ret = self.particleCount;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetRandomSeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRandomSeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// The seed is an unsigned 32-bit value, so Lua reads and writes it as a number in
				// the uint range.
				uint ret = self.randomSeed;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetRandomSeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetRandomSeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				uint v;
				// Slot 2 is read as uint to match the randomSeed property type.
				checkType(l, 2, out v);
				self.randomSeed = v;
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetUseAutoRandomSeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetUseAutoRandomSeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// useAutoRandomSeed decides whether Unity picks a fresh seed itself or uses
				// randomSeed.
				bool ret = self.useAutoRandomSeed;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetUseAutoRandomSeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetUseAutoRandomSeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool v;
				// Slot 2 is converted to a C# bool before it is assigned to useAutoRandomSeed.
				checkType(l, 2, out v);
				self.useAutoRandomSeed = v;
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetMain(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetMain:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// Unity's module structs act as handles into the particle system, not independent
				// copies. Setting fields on the returned MainModule changes the system without
				// assigning the module back.
				UnityEngine.ParticleSystem.MainModule ret = self.main;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetEmission(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetEmission:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// EmissionModule works as a handle in the same way as MainModule. Changes to its
				// rate or bursts from Lua apply to this system directly.
				UnityEngine.ParticleSystem.EmissionModule ret = self.emission;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetShape(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetShape:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// ShapeModule controls where and in which direction new particles spawn. The
				// struct is pushed as returned by the shape property.
				UnityEngine.ParticleSystem.ShapeModule ret = self.shape;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetVelocityOverLifetime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetVelocityOverLifetime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// Each module getter from here on follows the same pattern: no arguments, one
				// struct result, and zero results on a null receiver or exception.
				UnityEngine.ParticleSystem.VelocityOverLifetimeModule ret = self.velocityOverLifetime;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetLimitVelocityOverLifetime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLimitVelocityOverLifetime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// The Unity property is named limitVelocityOverLifetime, and the wrapper name
				// follows it.
				UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule ret = self.limitVelocityOverLifetime;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetInheritVelocity(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetInheritVelocity:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// inheritVelocity returns an InheritVelocityModule, handed to Lua without change.
				UnityEngine.ParticleSystem.InheritVelocityModule ret = self.inheritVelocity;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetForceOverLifetime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetForceOverLifetime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// forceOverLifetime returns a ForceOverLifetimeModule pushed as the single result.
				UnityEngine.ParticleSystem.ForceOverLifetimeModule ret = self.forceOverLifetime;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetColorOverLifetime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetColorOverLifetime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// Color modules are returned whole. Lua reads and edits their gradients through
				// the pushed struct.
				UnityEngine.ParticleSystem.ColorOverLifetimeModule ret = self.colorOverLifetime;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetColorBySpeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetColorBySpeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// ColorBySpeedModule maps particle speed to color and is returned like the other
				// modules.
				UnityEngine.ParticleSystem.ColorBySpeedModule ret = self.colorBySpeed;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSizeOverLifetime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetSizeOverLifetime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// SizeOverLifetimeModule is pushed as the single return value.
				UnityEngine.ParticleSystem.SizeOverLifetimeModule ret = self.sizeOverLifetime;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSizeBySpeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetSizeBySpeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// sizeBySpeed returns a SizeBySpeedModule, pushed as the single result.
				UnityEngine.ParticleSystem.SizeBySpeedModule ret = self.sizeBySpeed;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetRotationOverLifetime(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRotationOverLifetime:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// rotationOverLifetime returns a RotationOverLifetimeModule for Lua.
				UnityEngine.ParticleSystem.RotationOverLifetimeModule ret = self.rotationOverLifetime;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetRotationBySpeed(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRotationBySpeed:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// rotationBySpeed returns a RotationBySpeedModule for Lua.
				UnityEngine.ParticleSystem.RotationBySpeedModule ret = self.rotationBySpeed;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetExternalForces(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetExternalForces:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// externalForces returns an ExternalForcesModule pushed as the single result.
				UnityEngine.ParticleSystem.ExternalForcesModule ret = self.externalForces;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetNoise(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetNoise:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// noise returns a NoiseModule, handed to Lua as the single result.
				UnityEngine.ParticleSystem.NoiseModule ret = self.noise;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetCollision(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetCollision:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// collision returns a CollisionModule. Its settings are read and written through
				// the pushed struct.
				UnityEngine.ParticleSystem.CollisionModule ret = self.collision;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetTrigger(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetTrigger:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// trigger returns a TriggerModule pushed as the single result.
				UnityEngine.ParticleSystem.TriggerModule ret = self.trigger;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSubEmitters(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetSubEmitters:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// subEmitters returns a SubEmittersModule pushed as the single result.
				UnityEngine.ParticleSystem.SubEmittersModule ret = self.subEmitters;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetTextureSheetAnimation(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetTextureSheetAnimation:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// textureSheetAnimation returns a TextureSheetAnimationModule for Lua.
				UnityEngine.ParticleSystem.TextureSheetAnimationModule ret = self.textureSheetAnimation;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetLights(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLights:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// lights returns a LightsModule pushed as the single result.
				UnityEngine.ParticleSystem.LightsModule ret = self.lights;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetTrails(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetTrails:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// The Unity property is trails, but its type is TrailModule, in the singular.
				UnityEngine.ParticleSystem.TrailModule ret = self.trails;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetCustomData(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetCustomData:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// customData returns a CustomDataModule. It configures the custom streams, while
				// the per-particle values go through SetCustomParticleData and
				// GetCustomParticleData below.
				UnityEngine.ParticleSystem.CustomDataModule ret = self.customData;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetParticles(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Two arguments are required: a particle array and a size. ps:SetParticles(arr, 10)
			// gives gettop 3 and count 2.
			if (count == 2)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetParticles:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				ParticleSystem.Particle[] a1;
				// checkArray converts the Lua value at slot 2 into a ParticleSystem.Particle
				// array.
				checkArray(l, 2,out a1);
				int a2;
				// a2 is the size passed to SetParticles, the number of entries from the start of
				// the array to apply to the system.
				checkType(l, 3, out a2);
				self.SetParticles(a1,a2);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetParticles(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Exactly one argument, the array to fill, is accepted. Any other count returns 0
			// without logging.
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetParticles:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				ParticleSystem.Particle[] a1;
				checkArray(l, 2,out a1);
				// GetParticles writes live particles into a1, up to its length, and returns how
				// many it wrote. Only that count is pushed back to Lua as the result.
				int ret = self.GetParticles(a1);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetCustomParticleData(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetCustomParticleData:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				System.Collections.Generic.List<UnityEngine.Vector4> a1;
				// Slot 2 is read as a List of Vector4, one entry per particle, and slot 3 names
				// which custom stream the values belong to.
				checkType(l, 2, out a1);
				UnityEngine.ParticleSystemCustomData a2;
				// checkEnum converts the Lua value at slot 3 into the ParticleSystemCustomData
				// enum.
				checkEnum(l, 3, out a2);
				self.SetCustomParticleData(a1,a2);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetCustomParticleData(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetCustomParticleData:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				System.Collections.Generic.List<UnityEngine.Vector4> a1;
				checkType(l, 2, out a1);
				UnityEngine.ParticleSystemCustomData a2;
				checkEnum(l, 3, out a2);
				// The list is filled with the selected stream's per-particle values, and the
				// returned count is the only value pushed to Lua.
				int ret = self.GetCustomParticleData(a1,a2);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Simulate(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// The overload is chosen by count alone. ps:Simulate(2.0) gives count 1 and calls
			// Simulate(t), while ps:Simulate(2.0, true, false) gives gettop 4, count 3, and calls
			// Simulate(t, withChildren, restart).
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Simulate:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				float a1;
				checkType(l, 2, out a1);
				// Simulate fast-forwards the system by a1 seconds and leaves it paused.
				self.Simulate(a1);
				return 1;
			}
			if (count == 2)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Simulate:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				float a1;
				checkType(l, 2, out a1);
				bool a2;
				checkType(l, 3, out a2);
				// The second argument is withChildren: whether child particle systems are
				// simulated too.
				self.Simulate(a1,a2);
				return 1;
			}
			if (count == 3)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Simulate:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				float a1;
				checkType(l, 2, out a1);
				bool a2;
				checkType(l, 3, out a2);
				bool a3;
				checkType(l, 4, out a3);
				// The third argument is restart: whether the system resets before simulating,
				// rather than continuing from its current state.
				self.Simulate(a1,a2,a3);
				return 1;
			}
			if (count == 4)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Simulate:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				float a1;
				checkType(l, 2, out a1);
				bool a2;
				checkType(l, 3, out a2);
				bool a3;
				checkType(l, 4, out a3);
				bool a4;
				checkType(l, 5, out a4);
				// The fourth argument is fixedTimeStep: whether to step with the fixed time step
				// rather than one step of a1.
				self.Simulate(a1,a2,a3,a4);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Play(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// With no argument the Unity default applies. With one bool, Play(withChildren)
			// decides whether child systems start too.
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Play:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				self.Play();
				return 1;
			}
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Play:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool a1;
				checkType(l, 2, out a1);
				// withChildren is read from slot 2 as a bool.
				self.Play(a1);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Pause(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Pause follows the same zero-or-one-argument pattern as Play, with the optional bool
			// passed as withChildren.
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Pause:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				self.Pause();
				return 1;
			}
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Pause:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool a1;
				checkType(l, 2, out a1);
				self.Pause(a1);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Stop(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Stop accepts zero, one or two arguments: none, withChildren, or withChildren plus a
			// stop behavior.
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Stop:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				self.Stop();
				return 1;
			}
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Stop:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool a1;
				checkType(l, 2, out a1);
				self.Stop(a1);
				return 1;
			}
			if (count == 2)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Stop:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool a1;
				checkType(l, 2, out a1);
				UnityEngine.ParticleSystemStopBehavior a2;
				// checkEnum reads slot 3 as ParticleSystemStopBehavior. The behavior decides
				// whether existing particles are cleared or left to finish their lifetimes.
				checkEnum(l, 3, out a2);
				self.Stop(a1,a2);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Clear(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// Clear removes all live particles. The optional bool chooses whether child systems
			// are cleared as well.
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Clear:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				self.Clear();
				return 1;
			}
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Clear:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool a1;
				checkType(l, 2, out a1);
				self.Clear(a1);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int IsAlive(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("IsAlive:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				// IsAlive is true while the system has live particles or will still produce more,
				// so it can be polled from Lua to detect when an effect has finished.
				bool ret = self.IsAlive();
				pushValue(l, ret);
				return 1;
			}
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("IsAlive:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				bool a1;
				checkType(l, 2, out a1);
				// The bool from slot 2 is withChildren. It decides whether child systems count
				// toward the alive check.
				bool ret = self.IsAlive(a1);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Emit(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			// The overload is chosen by count. ps:Emit(5) gives count 1 and emits five particles
			// with the current settings.
			if (count == 1)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Emit:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				int a1;
				checkType(l, 2, out a1);
				self.Emit(a1);
				return 1;
			}
			if (count == 2)
			{
				UnityEngine.ParticleSystem self = (UnityEngine.ParticleSystem)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Emit:Can't find UnityEngine.ParticleSystem!!!");
					return 0;
				}
				UnityEngine.ParticleSystem.EmitParams a1;
				// EmitParams is a struct, so it is read with checkValueType rather than checkType.
				// It overrides chosen particle settings for the a2 particles emitted.
				checkValueType(l, 2, out a1);
				int a2;
				checkType(l, 3, out a2);
				self.Emit(a1,a2);
				return 1;
			}
		}
		catch (Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	

	[UnityEngine.Scripting.Preserve]
    public static void reg(IntPtr l) {
		// openTypeTable starts the Lua type table named ParticleSystem and declares Component as
		// its parent. Every addMember call below must come after it and before closeTable.
		LuaObject.openTypeTable(l,(String)"ParticleSystem",(String)"Component");
		// Each addMember call registers one wrapper in the open type table. A wrapper left out
		// here cannot be called from Lua.
		LuaObject.addMember(l, GetIsPlaying);
		LuaObject.addMember(l, GetIsEmitting);
		LuaObject.addMember(l, GetIsStopped);
		LuaObject.addMember(l, GetIsPaused);
		LuaObject.addMember(l, GetTime);
		LuaObject.addMember(l, SetTime);
		LuaObject.addMember(l, GetParticleCount);
		LuaObject.addMember(l, GetRandomSeed);
		LuaObject.addMember(l, SetRandomSeed);
		LuaObject.addMember(l, GetUseAutoRandomSeed);
		LuaObject.addMember(l, SetUseAutoRandomSeed);
		LuaObject.addMember(l, GetMain);
		LuaObject.addMember(l, GetEmission);
		LuaObject.addMember(l, GetShape);
		LuaObject.addMember(l, GetVelocityOverLifetime);
		LuaObject.addMember(l, GetLimitVelocityOverLifetime);
		LuaObject.addMember(l, GetInheritVelocity);
		LuaObject.addMember(l, GetForceOverLifetime);
		LuaObject.addMember(l, GetColorOverLifetime);
		LuaObject.addMember(l, GetColorBySpeed);
		LuaObject.addMember(l, GetSizeOverLifetime);
		LuaObject.addMember(l, GetSizeBySpeed);
		LuaObject.addMember(l, GetRotationOverLifetime);
		LuaObject.addMember(l, GetRotationBySpeed);
		LuaObject.addMember(l, GetExternalForces);
		LuaObject.addMember(l, GetNoise);
		LuaObject.addMember(l, GetCollision);
		LuaObject.addMember(l, GetTrigger);
		LuaObject.addMember(l, GetSubEmitters);
		LuaObject.addMember(l, GetTextureSheetAnimation);
		LuaObject.addMember(l, GetLights);
		LuaObject.addMember(l, GetTrails);
		LuaObject.addMember(l, GetCustomData);
		LuaObject.addMember(l, SetParticles);
		LuaObject.addMember(l, GetParticles);
		LuaObject.addMember(l, SetCustomParticleData);
		LuaObject.addMember(l, GetCustomParticleData);
		LuaObject.addMember(l, Simulate);
		LuaObject.addMember(l, Play);
		LuaObject.addMember(l, Pause);
		LuaObject.addMember(l, Stop);
		LuaObject.addMember(l, Clear);
		LuaObject.addMember(l, IsAlive);
		LuaObject.addMember(l, Emit);
		// closeTable finishes the open type table, so it must be the last step, after every member
		// has been added.
		LuaObject.closeTable(l);
	}
}
