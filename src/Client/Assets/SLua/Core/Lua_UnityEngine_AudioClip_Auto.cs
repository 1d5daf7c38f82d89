/*
 * Exposes UnityEngine.AudioClip to Lua through SLua. Each static callback reads its arguments from
 * the Lua stack, calls the matching AudioClip member, pushes the result and returns how many
 * values it pushed. The argument count leaves out stack slot 1, which holds the receiver, so real
 * arguments start at index 2. When the count matches no branch, the receiver is null or an
 * exception is thrown, the callback logs an error and returns 0, so the Lua caller gets no values
 * instead of a raised error. reg registers all fourteen callbacks in a type table named
 * "AudioClip".
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AudioClip_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Create(IntPtr l) {
		try{
			// The Create overloads are chosen only by this count. For example, a Lua call with
			// five values after slot 1 makes lua_gettop return 6, so count is 5 and the string,
			// int, int, int, bool form is used.
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 5) {
				System.String a1;
				checkType(l, 2, out a1);
				System.Int32 a2;
				checkType(l, 3, out a2);
				System.Int32 a3;
				checkType(l, 4, out a3);
				System.Int32 a4;
				checkType(l, 5, out a4);
				System.Boolean a5;
				checkType(l, 6, out a5);
				UnityEngine.AudioClip o = UnityEngine.AudioClip.Create(a1,a2,a3,a4,a5);
				pushValue(l, o);
				return 1;
			}
			else if (count == 6) {
				System.String a1;
				checkType(l, 2, out a1);
				System.Int32 a2;
				checkType(l, 3, out a2);
				System.Int32 a3;
				checkType(l, 4, out a3);
				System.Int32 a4;
				checkType(l, 5, out a4);
				System.Boolean a5;
				checkType(l, 6, out a5);
				UnityEngine.AudioClip.PCMReaderCallback a6;
				// The six-argument form reads the same five values and then converts the value at
				// slot 7 into a PCMReaderCallback delegate.
				LuaDelegation.checkDelegate(l, 7, out a6);
				UnityEngine.AudioClip o = UnityEngine.AudioClip.Create(a1,a2,a3,a4,a5,a6);
				pushValue(l, o);
				return 1;
			}
			else if (count == 7) {
				System.String a1;
				checkType(l, 2, out a1);
				System.Int32 a2;
				checkType(l, 3, out a2);
				System.Int32 a3;
				checkType(l, 4, out a3);
				System.Int32 a4;
				checkType(l, 5, out a4);
				System.Boolean a5;
				checkType(l, 6, out a5);
				UnityEngine.AudioClip.PCMReaderCallback a6;
				LuaDelegation.checkDelegate(l, 7, out a6);
				UnityEngine.AudioClip.PCMSetPositionCallback a7;
				// The seven-argument form also converts slot 8 into a PCMSetPositionCallback, so
				// both delegates must be supplied in that order.
				LuaDelegation.checkDelegate(l, 8, out a7);
				UnityEngine.AudioClip o = UnityEngine.AudioClip.Create(a1,a2,a3,a4,a5,a6,a7);
				pushValue(l, o);
				return 1;
			}
		}
		catch(Exception e) {
			// Failed type checks and failures inside AudioClip.Create both land here. Only the
			// exception message is logged before control falls through to return 0.
			XLog.LogError(e.Message);
			}
			// This is also reached when count is not 5, 6 or 7. No value is pushed, so the Lua
			// caller receives nothing.
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetLength(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				// checkSelf takes the receiver from slot 1. A null result is logged under the
				// callback's own name, and no value is returned to Lua.
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetLength:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				// The property value is pushed as the single return value. Any extra argument
				// makes count nonzero, and nothing is returned.
				var ret = self.length;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetSamples(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetSamples:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.samples;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetChannels(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetChannels:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.channels;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetFrequency(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetFrequency:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.frequency;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetLoadType(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetLoadType:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.loadType;
				// loadType is an enum, so it is pushed as its integer value through pushEnum
				// rather than pushValue.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LoadAudioData(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("LoadAudioData:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				// The bool from LoadAudioData is passed straight back to Lua. Calling it with
				// arguments skips the call entirely.
				bool ret = self.LoadAudioData();
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UnloadAudioData(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("UnloadAudioData:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				bool ret = self.UnloadAudioData();
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetPreloadAudioData(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetPreloadAudioData:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.preloadAudioData;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetAmbisonic(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetAmbisonic:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.ambisonic;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetLoadState(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetLoadState:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.loadState;
				// loadState is also pushed as an integer, so Lua compares it against numeric enum
				// values.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetLoadInBackground(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetLoadInBackground:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				var ret = self.loadInBackground;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetData(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2) {
				// GetData needs exactly two arguments: the sample buffer at slot 2 and an integer
				// offset at slot 3.
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetData:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				System.Single[] a2;
				// The buffer is read into a C# float array. GetData fills a2, not the Lua value
				// itself, which is why a write-back step follows.
				checkArray(l, 2, out a2);
				System.Int32 a3;
				checkType(l, 3, out a3);
				bool ret = self.GetData(a2,a3);
				// The filled samples are written back into the table only when slot 2 holds a Lua
				// table. Any other kind of value at slot 2 is not updated.
				if (LuaDLL.lua_type(l, 2) == LuaTypes.LUA_TTABLE) {
					for (int i = 0; i < a2.Length; i++) {
						LuaDLL.lua_pushnumber(l, a2[i]);
						// Each number is pushed and then stored with lua_rawseti at key i+1, which
						// also pops it. For example, a three-element a2 writes keys 1, 2 and 3.
						// Index 2 stays valid because pushes only add to the top of the stack.
						LuaDLL.lua_rawseti(l, 2, i + 1);
					}
				}
				// The bool is pushed after the table loop, so it is the only value left on the
				// stack as the result.
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			}
			return 0;
	}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try{
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2) {
				UnityEngine.AudioClip self = (UnityEngine.AudioClip)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetData:Can't find UnityEngine.AudioClip!!!");
					return 0;
				}
				System.Single[] a2;
				checkArray(l, 2, out a2);
				System.Int32 a3;
				checkType(l, 3, out a3);
				// Data flows only from the Lua buffer into the clip here, so no write-back loop is
				// needed.
				bool ret = self.SetData(a2,a3);
				pushValue(l, ret);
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
		// The type table opens with "Object" as its parent type name. Every addMember call that
		// follows must come between this call and closeTable.
		openTypeTable(l,"AudioClip","Object");
		addMember(l,Create);
		addMember(l,GetLength);
		addMember(l,GetSamples);
		addMember(l,GetChannels);
		addMember(l,GetFrequency);
		addMember(l,GetLoadType);
		addMember(l,LoadAudioData);
		addMember(l,UnloadAudioData);
		addMember(l,GetPreloadAudioData);
		addMember(l,GetAmbisonic);
		addMember(l,GetLoadState);
		addMember(l,GetLoadInBackground);
		addMember(l,GetData);
		addMember(l,SetData);
		// Closing the table ends registration. A callback added after this line would not join the
		// AudioClip table.
		closeTable(l);
	}
}
