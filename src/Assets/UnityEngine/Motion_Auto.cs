/*
 * Gives Lua read-only access to seven properties of a Unity Motion: average duration, average
 * angular speed, average speed, apparent speed, and the looping, legacy and humanoid flags. Every
 * getter follows the same path. It counts the arguments beyond self, fetches the Motion with
 * checkSelf and reads one property. It then pushes that value with pushValue and returns 1 as the
 * Lua result count. reg registers all the getters in a type table named Motion with Object as its
 * second argument.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Motion_Auto : LuaObject {
	public Lua_UnityEngine_Motion_Auto() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAverageDuration(IntPtr l) {
		try {
			// The Motion itself is stack slot 1, so argc==0 means a call with only the object; any
			// extra argument makes the method return 0 with nothing pushed and nothing logged.
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				// checkSelf's result is cast before this test, so an object of the wrong type
				// throws into the catch below. A null result is logged here with the method name
				// and returns 0.
				if(self==null) {
					XLog.LogError("GetAverageDuration:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				System.Single v;
				v=self.averageDuration;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			// Exceptions are swallowed after their message is logged, so Lua sees a normal return
			// with zero results.
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAverageAngularSpeed(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetAverageAngularSpeed:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				System.Single v;
				v=self.averageAngularSpeed;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAverageSpeed(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetAverageSpeed:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				// averageSpeed is a Vector3 rather than a float, so this getter hands a struct
				// value to pushValue.
				UnityEngine.Vector3 v;
				v=self.averageSpeed;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetApparentSpeed(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetApparentSpeed:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				System.Single v;
				v=self.apparentSpeed;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsLooping(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetIsLooping:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				System.Boolean v;
				v=self.isLooping;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLegacy(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetLegacy:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				System.Boolean v;
				v=self.legacy;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsHumanMotion(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Motion self=(UnityEngine.Motion)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetIsHumanMotion:Can't find UnityEngine.Motion!!!");
					return 0;
				}
				System.Boolean v;
				v=self.isHumanMotion;
				pushValue(l,v);
				return 1;
            }
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the Motion type table with Object as its second argument. The seven addMember
		// calls fill it and closeTable finishes it, so new getters must be added between them.
		openTypeTable(l,"Motion","Object");
		addMember(l,GetAverageDuration);
		addMember(l,GetAverageAngularSpeed);
		addMember(l,GetAverageSpeed);
		addMember(l,GetApparentSpeed);
		addMember(l,GetIsLooping);
		addMember(l,GetLegacy);
		addMember(l,GetIsHumanMotion);
		closeTable(l);
	}
}
