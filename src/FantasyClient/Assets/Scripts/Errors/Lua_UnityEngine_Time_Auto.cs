/*
 * Exposes UnityEngine.Time to Lua through static callbacks. Each Get method reads one Time
 * property and pushes it onto the Lua stack. Each Set method reads a value from the stack and
 * assigns it to the matching property. Every callback follows the same pattern: count the
 * arguments, do the work only when the count matches, and catch any exception so it is logged
 * through XLog instead of leaving the callback. reg ties them together by opening a type table
 * named Time, adding each callback as a member and closing the table.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Time_Auto : LuaObject
{
	public Lua_UnityEngine_Time_Auto()
	{
	}

	/// <summary>
	/// Preserve keeps the method from being stripped as unused, and MonoPInvokeCallback marks it as
	/// a LuaCSFunction callback that native Lua code can call under ahead-of-time compilation;
	/// every callback in this class carries both.
	/// </summary>
	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTime(IntPtr l)
	{
		try
		{
			// Stack slot 1 is not counted as an argument, so a getter proceeds only when the stack
			// holds exactly one value; for example, a stack of three values gives argc 2 and the
			// call falls through to return 0.
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.time;
				// Time.time is a float, so pushValue places it on the Lua stack as a number, and
				// returning 1 tells Lua that one result was pushed.
				pushValue(l,result);
					return 1;
			}
		}
		catch (Exception e)
		{
			// Only the exception message is logged, not its stack trace; the catch stops the
			// exception from crossing back into the native Lua caller, and returning 0 gives the
			// Lua side no results.
			XLog.LogError(e.Message);
		   return 0;
		}
		// Reached when the argument count does not match: nothing is pushed, so Lua receives no
		// return values and no error is raised.
		return 0;
	}

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTimeSinceLevelLoad(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.timeSinceLevelLoad;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.deltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetFixedTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.fixedTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetUnscaledTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.unscaledTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetFixedUnscaledTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.fixedUnscaledTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetUnscaledDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.unscaledDeltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetFixedUnscaledDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.fixedUnscaledDeltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetFixedDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.fixedDeltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetFixedDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			// A setter needs exactly one argument beyond slot 1, so the stack must hold two
			// values, with the new value in slot 2.
			if (argc == 1)
			{
				float arg0;
				// checkType reads stack slot 2 into a float; if it throws, the assignment below is
				// skipped, the property keeps its old value and the error is logged by the catch.
				checkType(l,2,out arg0);
				UnityEngine.Time.fixedDeltaTime=arg0;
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetMaximumDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.maximumDeltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMaximumDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				float arg0;
				checkType(l,2,out arg0);
				UnityEngine.Time.maximumDeltaTime=arg0;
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetSmoothDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.smoothDeltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetMaximumParticleDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.maximumParticleDeltaTime;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMaximumParticleDeltaTime(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				float arg0;
				checkType(l,2,out arg0);
				UnityEngine.Time.maximumParticleDeltaTime=arg0;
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTimeScale(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.timeScale;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTimeScale(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				float arg0;
				checkType(l,2,out arg0);
				// The value is assigned as given with no range check here, so whatever float Lua
				// passes, such as 0 or 0.5, becomes the new Time.timeScale.
				UnityEngine.Time.timeScale=arg0;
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetFrameCount(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				// pushValue is given an int here, unlike the float properties read by most other
				// getters.
				var result = UnityEngine.Time.frameCount;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetRenderedFrameCount(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.renderedFrameCount;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetRealtimeSinceStartup(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.realtimeSinceStartup;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCaptureFramerate(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.captureFramerate;
				pushValue(l,result);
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCaptureFramerate(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 1)
			{
				int arg0;
				// Unlike the other setters, this one reads slot 2 as an int, because
				// captureFramerate is an int property.
				checkType(l,2,out arg0);
				UnityEngine.Time.captureFramerate=arg0;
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

	[Preserve, MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetInFixedTimeStep(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;

			if (argc == 0)
			{
				var result = UnityEngine.Time.inFixedTimeStep;
				// inFixedTimeStep is a bool, so pushValue receives a bool and Lua gets a boolean
				// result.
				pushValue(l,result);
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
	/// Exposes the callbacks above to Lua: it creates the Time table with string.Empty as the
	/// second argument to openTypeTable and registers all twenty-three callbacks in the order
	/// listed, getters and setters for the same property side by side.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		openTypeTable(l,"Time",string.Empty);
		addMember(l,GetTime);
		addMember(l,GetTimeSinceLevelLoad);
		addMember(l,GetDeltaTime);
		addMember(l,GetFixedTime);
		addMember(l,GetUnscaledTime);
		addMember(l,GetFixedUnscaledTime);
		addMember(l,GetUnscaledDeltaTime);
		addMember(l,GetFixedUnscaledDeltaTime);
		addMember(l,GetFixedDeltaTime);
		addMember(l,SetFixedDeltaTime);
		addMember(l,GetMaximumDeltaTime);
		addMember(l,SetMaximumDeltaTime);
		addMember(l,GetSmoothDeltaTime);
		addMember(l,GetMaximumParticleDeltaTime);
		addMember(l,SetMaximumParticleDeltaTime);
		addMember(l,GetTimeScale);
		addMember(l,SetTimeScale);
		addMember(l,GetFrameCount);
		addMember(l,GetRenderedFrameCount);
		addMember(l,GetRealtimeSinceStartup);
		addMember(l,GetCaptureFramerate);
		addMember(l,SetCaptureFramerate);
		addMember(l,GetInFixedTimeStep);
		// closeTable finishes the Time table opened by openTypeTable, so the two calls must stay
		// paired around the addMember calls.
		closeTable(l);
	}
}
