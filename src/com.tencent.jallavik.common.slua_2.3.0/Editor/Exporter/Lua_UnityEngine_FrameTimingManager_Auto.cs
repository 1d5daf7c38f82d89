/*
 * Exposes static UnityEngine.FrameTimingManager functions to Lua. Each one reads its arguments
 * from slot 2 onward, calls the manager and returns its result count. reg adds all five functions
 * to a type table named FrameTimingManager. A caught exception logs only its message and returns
 * no values, and so does an argument count without a branch.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_FrameTimingManager_Auto : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CaptureFrameTimings(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				UnityEngine.FrameTimingManager.CaptureFrameTimings();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLatestTimings(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2){
				System.UInt32 a1;
				// a1 is the number of timings requested, and a2 is the destination table from slot
				// 3, converted into a C# array.
				checkType(l,2,out a1);
				UnityEngine.FrameTiming[] a2;
				checkArray(l,3,out a2);
				System.UInt32 ret=UnityEngine.FrameTimingManager.GetLatestTimings(a1,a2);
				// The manager fills the C# array, not the Lua table, so each element is pushed and
				// stored back into the table at slot 3 at index i+1, because Lua arrays start at
				// 1. rawseti pops each pushed value, so the stack stays balanced. Example: for a
				// 4-element table, indices 1 to 4 are overwritten.
				for(int i=0;i<a2.Length;i++){
					pushValue(l,a2[i]);
					LuaDLL.lua_rawseti(l,3,i+1);
				}
				// The count returned by GetLatestTimings is pushed after the table update and is
				// the single result.
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVSyncsPerSecond(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				System.Single ret=UnityEngine.FrameTimingManager.GetVSyncsPerSecond();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGpuTimerFrequency(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				System.UInt64 ret=UnityEngine.FrameTimingManager.GetGpuTimerFrequency();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCpuTimerFrequency(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				System.UInt64 ret=UnityEngine.FrameTimingManager.GetCpuTimerFrequency();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"FrameTimingManager",string.Empty);
		addMember(l,CaptureFrameTimings);
		addMember(l,GetLatestTimings);
		addMember(l,GetVSyncsPerSecond);
		addMember(l,GetGpuTimerFrequency);
		addMember(l,GetCpuTimerFrequency);
		closeTable(l);
	}
}
