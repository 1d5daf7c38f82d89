/*
 * Exposes the static members of UnityEngine.Application to Lua scripts through SLua. Each wrapper
 * takes the Lua state and counts the arguments after stack slot 1. It converts those arguments
 * from slot 2 onward with the LuaObject helpers, calls the matching Unity member, pushes any
 * result, and returns how many values Lua should receive. A wrong argument count or a thrown
 * exception is not raised into Lua: the exception message goes to XLog and the function reports
 * zero results. The wrappers keep no state of their own; reg must run against a Lua state to
 * publish them together as one "Application" table.
 */
using System;
using KEngine;
using SLua;

/// <summary>
/// PreserveAttribute keeps the class from being removed by Unity's managed code stripping. Lua
/// reaches the wrappers through the delegates registered in reg rather than by direct C# calls, so
/// stripping could otherwise treat them as unused.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute()]
public class Lua_UnityEngine_Application_Auto : LuaObject {
	#region Lua_UnityEngine_Application_Auto.constructor

	#endregion
	#region Lua_UnityEngine_Application_Auto.static_method

	/// <summary>
	/// MonoPInvokeCallbackAttribute marks the method as a LuaCSFunction callback that native Lua
	/// code can invoke, which ahead-of-time compiled builds need; the same attribute pair sits on
	/// every wrapper below.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Quit(IntPtr l) {
		try {
			// Slot 1 is not counted, so a Lua call needs one leading value before the real
			// arguments, as with Application:Quit(). A call that supplies only that value gives
			// lua_gettop 1 and argc 0.
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Any other count, such as Application:Quit(true) giving argc 1, skips this branch and
			// reaches the final return 0 without raising a Lua error.
			if (argc == 0) {
				global::UnityEngine.Application.Quit();
				return 1;
			}
		}
		catch(Exception e) {
			// Only the exception message is logged, not its stack trace. Returning 0 makes a
			// failed call look to Lua like one that produced no values, so a script reading a
			// result gets nil.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when the argument count matched no branch above.
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int CancelQuit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				global::UnityEngine.Application.CancelQuit();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int Unload(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				global::UnityEngine.Application.Unload();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Wraps both Unity overloads of GetStreamProgressForLevel in one Lua function and chooses
	/// between them at run time by the Lua type of the first argument.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetStreamProgressForLevel(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The string test runs first so a level name is never sent to the integer conversion;
			// for example Application:GetStreamProgressForLevel("Menu") takes this branch and
			// calls the name overload.
			if (argc == 1 && LuaDLL.lua_type(l, 2) == LuaTypes.LUA_TSTRING) {
				string levelName;
				checkType(l, 2, out levelName);
				var ret=global::UnityEngine.Application.GetStreamProgressForLevel(levelName);
				pushValue(l, ret);
				
				return 1;
			}
			else if (argc == 1) {
				int levelIndex;
				checkType(l, 2, out levelIndex);
				var ret=global::UnityEngine.Application.GetStreamProgressForLevel(levelIndex);
				pushValue(l, ret);
				
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Properties are exposed as separate Get and Set functions, so this reads streamedBytes and
	/// takes no arguments beyond slot 1.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetStreamedBytes(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.streamedBytes;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Uses the same string-then-integer dispatch as GetStreamProgressForLevel, here for
	/// CanStreamedLevelBeLoaded, and pushes the bool result.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int CanStreamedLevelBeLoaded(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1 && LuaDLL.lua_type(l, 2) == LuaTypes.LUA_TSTRING) {
				string levelName;
				checkType(l, 2, out levelName);
				var ret=global::UnityEngine.Application.CanStreamedLevelBeLoaded(levelName);
				pushValue(l, ret);
				
				return 1;
			}
			else if (argc == 1) {
				int levelIndex;
				checkType(l, 2, out levelIndex);
				var ret=global::UnityEngine.Application.CanStreamedLevelBeLoaded(levelIndex);
				pushValue(l, ret);
				
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Boolean getters like this one push the Unity flag through pushValue and take no arguments
	/// beyond slot 1.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetIsPlaying(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.isPlaying;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetIsEditor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.isEditor;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetPlatform(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.platform;
				// Casting to int sends the enum's numeric value, so Lua scripts receive a number
				// for RuntimePlatform and must compare against numeric values rather than enum
				// names.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetBuildTags(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.GetBuildTags();
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Setter wrappers expect exactly one argument after slot 1. A call with none matches no branch
	/// and changes nothing.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int SetBuildTags(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				System.String[] buildTags;
				// checkArray reads the Lua value at slot 2 into a string array before SetBuildTags
				// is called, so the tags change only after that conversion has finished.
				checkArray<System.String>(l, 2, out buildTags);
				global::UnityEngine.Application.SetBuildTags(buildTags);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetBuildGUID(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.buildGUID;
				// buildGUID is pushed as a string like the other text getters.
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetIsMobilePlatform(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.isMobilePlatform;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetIsConsolePlatform(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.isConsolePlatform;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetRunInBackground(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.runInBackground;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int SetRunInBackground(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Boolean runInBackground;
				// Slot 2 is converted to a Boolean first, and runInBackground is assigned only
				// after that conversion returns.
				checkType(l, 2, out runInBackground);
				global::UnityEngine.Application.runInBackground = runInBackground;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int HasProLicense(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.HasProLicense();
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Path getters such as this one take no arguments beyond slot 1 and push the string Unity
	/// reports for the running platform.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetDataPath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.dataPath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetStreamingAssetsPath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.streamingAssetsPath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetPersistentDataPath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.persistentDataPath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetTemporaryCachePath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.temporaryCachePath;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetAbsoluteURL(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.absoluteURL;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetUnityVersion(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.unityVersion;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetVersion(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.version;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetInstallerName(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.installerName;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetIdentifier(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.identifier;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetInstallMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.installMode;
				// InstallMode is pushed as its integer value, the same way as every other enum
				// getter in this class.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetSandboxType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.sandboxType;
				// ApplicationSandboxType also reaches Lua as a number.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetProductName(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.productName;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetCompanyName(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.companyName;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetCloudProjectId(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				// The cloud project id is pushed as a string with no argument needed.
				var ret=global::UnityEngine.Application.cloudProjectId;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Bridges an asynchronous Unity request. The callback is a Lua value converted into a C#
	/// delegate. The value Unity returns at the moment of the call is pushed right away, while the
	/// callback runs whenever Unity invokes the delegate.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int RequestAdvertisingIdentifierAsync(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.Application.AdvertisingIdentifierCallback callback;
				// LuaDelegation.checkDelegate builds the AdvertisingIdentifierCallback from the
				// Lua value at slot 2.
				LuaDelegation.checkDelegate(l, 2, out callback);
				var ret=global::UnityEngine.Application.RequestAdvertisingIdentifierAsync(callback);
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int OpenURL(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				System.String url;
				// The URL is read from slot 2 as a string and passed to Application.OpenURL as is.
				checkType(l, 2, out url);
				global::UnityEngine.Application.OpenURL(url);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Reads targetFrameRate; SetTargetFrameRate below writes the same Unity property.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetTargetFrameRate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.targetFrameRate;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int SetTargetFrameRate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Int32 targetFrameRate;
				// Slot 2 is converted to Int32, so Application:SetTargetFrameRate(30) assigns 30
				// to targetFrameRate.
				checkType(l, 2, out targetFrameRate);
				global::UnityEngine.Application.targetFrameRate = targetFrameRate;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetSystemLanguage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.systemLanguage;
				// SystemLanguage is pushed as a number, so scripts compare it against numeric
				// values.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Unlike the plain getters, this one needs an argument. The LogType at slot 2, read by
	/// checkEnum, selects which setting Unity returns.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetStackTraceLogType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.LogType logType;
				checkEnum<UnityEngine.LogType>(l, 2, out logType);
				var ret=global::UnityEngine.Application.GetStackTraceLogType(logType);
				// The StackTraceLogType result is pushed as an integer like the other enum
				// results.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int SetStackTraceLogType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Needs two arguments after slot 1 in this order: the LogType at slot 2 and the
			// StackTraceLogType at slot 3. Application:SetStackTraceLogType(a, b) gives lua_gettop
			// 3 and argc 2.
			if (argc == 2) {
				UnityEngine.LogType logType;
				checkEnum<UnityEngine.LogType>(l, 2, out logType);
				UnityEngine.StackTraceLogType stackTraceType;
				// Both enums are read before the Unity call, so the setting is changed only once
				// both conversions have returned.
				checkEnum<UnityEngine.StackTraceLogType>(l, 3, out stackTraceType);
				global::UnityEngine.Application.SetStackTraceLogType(logType,stackTraceType);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetBackgroundLoadingPriority(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.backgroundLoadingPriority;
				// ThreadPriority is pushed as an integer, matching what
				// SetBackgroundLoadingPriority reads back through checkEnum.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int SetBackgroundLoadingPriority(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.ThreadPriority backgroundLoadingPriority;
				// checkEnum reads slot 2 as a ThreadPriority; a number obtained from
				// GetBackgroundLoadingPriority can be passed back here unchanged.
				checkEnum<UnityEngine.ThreadPriority>(l, 2, out backgroundLoadingPriority);
				global::UnityEngine.Application.backgroundLoadingPriority = backgroundLoadingPriority;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetInternetReachability(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.internetReachability;
				// NetworkReachability is pushed as a number.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetGenuine(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.genuine;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetGenuineCheckAvailable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				var ret=global::UnityEngine.Application.genuineCheckAvailable;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Takes a UserAuthorization value at slot 2 and starts Unity's authorization request for it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int RequestUserAuthorization(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UserAuthorization mode;
				checkEnum<UnityEngine.UserAuthorization>(l, 2, out mode);
				var ret=global::UnityEngine.Application.RequestUserAuthorization(mode);
				// Casting to object selects the object overload of pushValue for the operation
				// Unity returns, rather than a type-specific overload.
				pushValue(l, (object)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Takes the same UserAuthorization argument as RequestUserAuthorization but pushes the bool
	/// answer directly.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute() ,MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int HasUserAuthorization(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UserAuthorization mode;
				checkEnum<UnityEngine.UserAuthorization>(l, 2, out mode);
				var ret=global::UnityEngine.Application.HasUserAuthorization(mode);
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	#endregion
	/// <summary>
	/// Builds the Lua-side table and must run against a Lua state before scripts can reach these
	/// functions. Its three steps must stay in order: open the table, add members, close it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute()]
	public static void reg(IntPtr l) {
		// openTypeTable starts the table named Application. Every addMember below adds to that
		// table, so nothing may be registered before this call.
		openTypeTable(l,"Application",string.Empty);
		// No name string is passed here, so the Lua name comes from the delegate itself. A wrapper
		// left out of this list still exists in C# but cannot be called from Lua.
		addMember(l,Quit);
		addMember(l,CancelQuit);
		addMember(l,Unload);
		addMember(l,GetStreamProgressForLevel);
		addMember(l,GetStreamedBytes);
		addMember(l,CanStreamedLevelBeLoaded);
		addMember(l,GetIsPlaying);
		addMember(l,GetIsEditor);
		addMember(l,GetPlatform);
		addMember(l,GetBuildTags);
		addMember(l,SetBuildTags);
		addMember(l,GetBuildGUID);
		addMember(l,GetIsMobilePlatform);
		addMember(l,GetIsConsolePlatform);
		addMember(l,GetRunInBackground);
		addMember(l,SetRunInBackground);
		addMember(l,HasProLicense);
		addMember(l,GetDataPath);
		addMember(l,GetStreamingAssetsPath);
		addMember(l,GetPersistentDataPath);
		addMember(l,GetTemporaryCachePath);
		addMember(l,GetAbsoluteURL);
		addMember(l,GetUnityVersion);
		addMember(l,GetVersion);
		addMember(l,GetInstallerName);
		addMember(l,GetIdentifier);
		addMember(l,GetInstallMode);
		addMember(l,GetSandboxType);
		addMember(l,GetProductName);
		addMember(l,GetCompanyName);
		addMember(l,GetCloudProjectId);
		addMember(l,RequestAdvertisingIdentifierAsync);
		addMember(l,OpenURL);
		addMember(l,GetTargetFrameRate);
		addMember(l,SetTargetFrameRate);
		addMember(l,GetSystemLanguage);
		addMember(l,GetStackTraceLogType);
		addMember(l,SetStackTraceLogType);
		addMember(l,GetBackgroundLoadingPriority);
		addMember(l,SetBackgroundLoadingPriority);
		addMember(l,GetInternetReachability);
		addMember(l,GetGenuine);
		addMember(l,GetGenuineCheckAvailable);
		addMember(l,RequestUserAuthorization);
		addMember(l,HasUserAuthorization);
		// closeTable finishes the table begun by openTypeTable, so every addMember call must come
		// before it.
		closeTable(l);
	}
}
