/*
 * Exposes Unity's SystemInfo device and graphics queries to Lua scripts through SLua, one static
 * C# function per property or query method. Each function has the same shape: it counts the values
 * on the Lua stack, and if the count matches it reads the Unity value, pushes it back and reports
 * one result. If the count does not match, or anything throws, it pushes nothing and returns zero.
 * reg builds a Lua table named SystemInfo and adds every function to it in one open, add, close
 * sequence, and it must run before any script can call these functions.
 */
using System;
using KEngine;
using SLua;
using UnityEngine;
/// <summary>
/// Unity's managed code stripping can remove types that are reached only through registration like
/// reg below, so Preserve keeps this class and its members in stripped builds.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SystemInfo_Auto : LuaObject {

	/// <summary>
	/// Every member is static, so an instance carries no state and this constructor does nothing.
	/// </summary>
	public Lua_UnityEngine_SystemInfo_Auto() {}

	/// <summary>
	/// Under AOT backends such as IL2CPP, a static method handed to native Lua as a callback needs
	/// MonoPInvokeCallback so that a native entry point is generated for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBatteryLevel(IntPtr l) {
		// The try covers the whole body so that no managed exception escapes into the native Lua
		// call frame.
		try {
			// lua_gettop returns how many values the caller left on the stack, and that count is
			// the only argument check these functions make.
			int argc = LuaDLL.lua_gettop(l);

			// The zero-argument queries expect exactly one value at slot 1. Called with that one
			// value, argc is 1 and the property is returned. If a script passes one extra value,
			// argc is 2, this branch is skipped and the call yields no result.
			if (argc == 1) {
				var ret = SystemInfo.batteryLevel;
				// pushValue picks the Lua type from the C# type: a float here, a number for ints,
				// a string for strings and a boolean for bools.
				pushValue(l, ret);
				// The return value tells Lua how many results were pushed, so it must match the
				// single push above.
				return 1;
			}
		}
		catch (Exception e) {
			// Only the message is logged, without the stack trace, and no Lua error is raised, so
			// the Lua caller goes on as if the call had returned nothing.
			XLog.LogError(e.Message);
		}
		// Returning 0 means no results, so in Lua an assignment from this call receives nil. The
		// same happens on a wrong argument count and on an exception.
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBatteryStatus(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.batteryStatus;
				// Enums cross to Lua as their underlying integer, so scripts must compare against
				// the numeric value of each member, not against a name.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetOperatingSystem(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.operatingSystem;
				// The operating system description is pushed as a plain Lua string. Lua code that
				// parses it depends on Unity's text format for the platform it runs on.
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetOperatingSystemFamily(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.operatingSystemFamily;
				// operatingSystemFamily is pushed through the same integer cast as the other enum
				// results.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetProcessorType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.processorType;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetProcessorFrequency(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// processorFrequency is an int, so it reaches Lua as a whole number.
				var ret = SystemInfo.processorFrequency;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetProcessorCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// processorCount is read again on every call, and nothing is cached between calls.
				var ret = SystemInfo.processorCount;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSystemMemorySize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.systemMemorySize;
				// systemMemorySize is an int pushed as a Lua number, with no unit conversion on
				// the C# side.
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsMemorySize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// graphicsMemorySize is handled the same way as systemMemorySize, as an
				// unconverted int.
				var ret = SystemInfo.graphicsMemorySize;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsDeviceName(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsDeviceName;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsDeviceVendor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsDeviceVendor;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsDeviceID(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// graphicsDeviceID is pushed as a number, so Lua code that prints it gets decimal
				// digits.
				var ret = SystemInfo.graphicsDeviceID;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsDeviceVendorID(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// Likewise, the vendor ID reaches Lua as a plain integer.
				var ret = SystemInfo.graphicsDeviceVendorID;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsDeviceType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsDeviceType;
				// graphicsDeviceType is cast to int before the push, so a Lua comparison needs the
				// numeric value of the Rendering.GraphicsDeviceType member.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsUVStartsAtTop(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsUVStartsAtTop;
				// Bool properties become Lua booleans, so a Lua if on the result works directly
				// without comparing against 0 or 1.
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsDeviceVersion(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsDeviceVersion;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsShaderLevel(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsShaderLevel;
				// graphicsShaderLevel is an int and is passed through unchanged.
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGraphicsMultiThreaded(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.graphicsMultiThreaded;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsShadows(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsShadows;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsRawShadowDepthSampling(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsRawShadowDepthSampling;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsMotionVectors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsMotionVectors;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsRenderToCubemap(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsRenderToCubemap;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsImageEffects(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsImageEffects;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupports3DTextures(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supports3DTextures;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupports2DArrayTextures(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supports2DArrayTextures;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupports3DRenderTextures(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supports3DRenderTextures;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsCubemapArrayTextures(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsCubemapArrayTextures;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCopyTextureSupport(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.copyTextureSupport;
				// CopyTextureSupport is a flags enum, and the int cast keeps every set bit in one
				// number. Lua code therefore has to test individual bits instead of checking for
				// equality with a single member.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsComputeShaders(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsComputeShaders;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsInstancing(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsInstancing;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsSparseTextures(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsSparseTextures;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportedRenderTargetCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportedRenderTargetCount;
				// supportedRenderTargetCount is an int count and is pushed unchanged.
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsMultisampledTextures(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsMultisampledTextures;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsTextureWrapMirrorOnce(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsTextureWrapMirrorOnce;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUsesReversedZBuffer(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.usesReversedZBuffer;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SupportsRenderTextureFormat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			// Query methods that take one argument expect exactly two stack values: the value
			// already at slot 1 and the format at slot 2. Any other count skips the call and
			// yields nil.
			if (argc == 2) {
				UnityEngine.RenderTextureFormat a1;
				// checkEnum reads slot 2 and converts it to RenderTextureFormat. If reading it
				// throws, the catch below logs the message and the call returns nothing.
				checkEnum(l, 2, out a1);
				// The bool result from Unity is pushed as a Lua boolean, so a script gets true or
				// false when the argument count is right and nil otherwise.
				var ret = SystemInfo.SupportsRenderTextureFormat(a1);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SupportsBlendingOnRenderTextureFormat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 2) {
				UnityEngine.RenderTextureFormat a1;
				// Same pattern as SupportsRenderTextureFormat, with the same slot 2 argument and
				// the same two-value requirement.
				checkEnum(l, 2, out a1);
				var ret = SystemInfo.SupportsBlendingOnRenderTextureFormat(a1);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SupportsTextureFormat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 2) {
				UnityEngine.TextureFormat a1;
				// This slot 2 argument is read as TextureFormat, which is a different enum from
				// RenderTextureFormat, so a number that is valid for one of these queries is not
				// automatically meaningful for the other.
				checkEnum(l, 2, out a1);
				var ret = SystemInfo.SupportsTextureFormat(a1);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetNpotSupport(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.npotSupport;
				// npotSupport is an enum and crosses to Lua as its integer value, like the other
				// enum results.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceUniqueIdentifier(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// The identifier string is passed to Lua exactly as Unity returns it.
				var ret = SystemInfo.deviceUniqueIdentifier;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceName(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// deviceName is pushed as a string with no changes.
				var ret = SystemInfo.deviceName;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceModel(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.deviceModel;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsAccelerometer(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsAccelerometer;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsGyroscope(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsGyroscope;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsLocationService(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsLocationService;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsVibration(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsVibration;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsAudio(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsAudio;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.deviceType;
				// deviceType is another enum that Lua receives as an int.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaxTextureSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				// maxTextureSize and maxCubemapSize below are ints pushed unchanged.
				var ret = SystemInfo.maxTextureSize;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaxCubemapSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.maxCubemapSize;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsAsyncCompute(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsAsyncCompute;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportsGPUFence(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);

			if (argc == 1) {
				var ret = SystemInfo.supportsGPUFence;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l) {
		// openTypeTable begins a Lua table named SystemInfo with an empty parent name. Every
		// addMember call that follows adds to this table until closeTable is called.
		openTypeTable(l,"SystemInfo",string.Empty);
		// Each addMember puts one of the functions above into the open table. A function that is
		// left out of this list compiles but cannot be reached from Lua.
		addMember(l,GetBatteryLevel);
		addMember(l,GetBatteryStatus);
		addMember(l,GetOperatingSystem);
		addMember(l,GetOperatingSystemFamily);
		addMember(l,GetProcessorType);
		addMember(l,GetProcessorFrequency);
		addMember(l,GetProcessorCount);
		addMember(l,GetSystemMemorySize);
		addMember(l,GetGraphicsMemorySize);
		addMember(l,GetGraphicsDeviceName);
		addMember(l,GetGraphicsDeviceVendor);
		addMember(l,GetGraphicsDeviceID);
		addMember(l,GetGraphicsDeviceVendorID);
		addMember(l,GetGraphicsDeviceType);
		addMember(l,GetGraphicsUVStartsAtTop);
		addMember(l,GetGraphicsDeviceVersion);
		addMember(l,GetGraphicsShaderLevel);
		addMember(l,GetGraphicsMultiThreaded);
		addMember(l,GetSupportsShadows);
		addMember(l,GetSupportsRawShadowDepthSampling);
		addMember(l,GetSupportsMotionVectors);
		addMember(l,GetSupportsRenderToCubemap);
		addMember(l,GetSupportsImageEffects);
		addMember(l,GetSupports3DTextures);
		addMember(l,GetSupports2DArrayTextures);
		addMember(l,GetSupports3DRenderTextures);
		addMember(l,GetSupportsCubemapArrayTextures);
		addMember(l,GetCopyTextureSupport);
		addMember(l,GetSupportsComputeShaders);
		addMember(l,GetSupportsInstancing);
		addMember(l,GetSupportsSparseTextures);
		addMember(l,GetSupportedRenderTargetCount);
		addMember(l,GetSupportsMultisampledTextures);
		addMember(l,GetSupportsTextureWrapMirrorOnce);
		addMember(l,GetUsesReversedZBuffer);
		// The three query methods that take an argument are added the same way as the property
		// getters. Their argument count check is inside each function, not here.
		addMember(l,SupportsRenderTextureFormat);
		addMember(l,SupportsBlendingOnRenderTextureFormat);
		addMember(l,SupportsTextureFormat);
		addMember(l,GetNpotSupport);
		addMember(l,GetDeviceUniqueIdentifier);
		addMember(l,GetDeviceName);
		addMember(l,GetDeviceModel);
		addMember(l,GetSupportsAccelerometer);
		addMember(l,GetSupportsGyroscope);
		addMember(l,GetSupportsLocationService);
		addMember(l,GetSupportsVibration);
		addMember(l,GetSupportsAudio);
		addMember(l,GetDeviceType);
		addMember(l,GetMaxTextureSize);
		addMember(l,GetMaxCubemapSize);
		addMember(l,GetSupportsAsyncCompute);
		// This is the last function registered. A new wrapper must be added before closeTable,
		// because after closeTable the table no longer accepts members.
		addMember(l,GetSupportsGPUFence);
		// closeTable finishes the table that openTypeTable started, so the two calls must stay
		// paired around the addMember list.
		closeTable(l);
	}
}
