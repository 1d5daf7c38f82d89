/*
 * Binds five PostEffectWave members to Lua through SLua, and reg registers them in a Lua type
 * table named PostEffectWave that inherits from MonoBehaviour. Two wrappers read material
 * properties and push them back onto the Lua stack. The other three take shaders or numbers from
 * stack slots 2 onward and forward them to the component. Every wrapper picks the call shape from
 * the argument count, which excludes the receiver in slot 1, and returns 0 for a null receiver, an
 * unmatched count or a caught exception, logging the first and last through XLog.
 */
using KEngine;
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_PostEffectWave_AutoEX : LuaObject {
	static LuaCSFunction cachedFunction0;
	static LuaCSFunction cachedFunction1;
	static LuaCSFunction cachedFunction2;
	static LuaCSFunction cachedFunction3;
	static LuaCSFunction cachedFunction4;
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMatWave(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				PostEffectWave self = (PostEffectWave)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetMatWave:Can't find PostEffectWave!!!");
					return 0;
				}
				// The MatWave property value is pushed as the single return value, which matches
				// the return of 1 that follows.
				UnityEngine.Material ret = self.MatWave;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMatGaussian(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				PostEffectWave self = (PostEffectWave)checkSelf(l);
				if (self == null) {
					XLog.LogError("GetMatGaussian:Can't find PostEffectWave!!!");
					return 0;
				}
				// Same pattern as GetMatWave, but reading MatGaussian instead.
				UnityEngine.Material ret = self.MatGaussian;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetShader(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// One shader argument selects the single-shader SetShader, and two select the form
			// that also takes a shader from slot 3.
			if (argc == 1) {
				PostEffectWave self = (PostEffectWave)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetShader:Can't find PostEffectWave!!!");
					return 0;
				}
				UnityEngine.Shader a0;
				// The generic checkType converts the value in slot 2 into a UnityEngine.Shader.
				checkType<UnityEngine.Shader>(l, 2, out a0);
				self.SetShader(a0);
				return 1;
			}
			else if (argc == 2) {
				PostEffectWave self = (PostEffectWave)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetShader:Can't find PostEffectWave!!!");
					return 0;
				}
				UnityEngine.Shader a0;
				checkType<UnityEngine.Shader>(l, 2, out a0);
				UnityEngine.Shader a1;
				checkType<UnityEngine.Shader>(l, 3, out a1);
				self.SetShader(a0, a1);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetEffectConfig(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Exactly eleven arguments are required: a Lua call passes the receiver plus eleven
			// values, twelve stack slots in all, read from slot 2 through slot 12.
			if (argc == 11) {
				PostEffectWave self = (PostEffectWave)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetEffectConfig:Can't find PostEffectWave!!!");
					return 0;
				}
				System.Single a0;
				checkType(l, 2, out a0);
				System.Single a1;
				checkType(l, 3, out a1);
				System.Single a2;
				checkType(l, 4, out a2);
				System.Single a3;
				checkType(l, 5, out a3);
				System.Single a4;
				checkType(l, 6, out a4);
				System.Single a5;
				checkType(l, 7, out a5);
				System.Single a6;
				checkType(l, 8, out a6);
				// Slot 9 is read as a boolean and slots 10 and 12 as integers, with the rest as
				// floats, so the Lua caller must keep this positional order.
				System.Boolean a7;
				checkType(l, 9, out a7);
				System.Int32 a8;
				checkType(l, 10, out a8);
				System.Single a9;
				checkType(l, 11, out a9);
				System.Int32 a10;
				checkType(l, 12, out a10);
				self.SetEffectConfig(a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetCenterPosition(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2) {
				PostEffectWave self = (PostEffectWave)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetCenterPosition:Can't find PostEffectWave!!!");
					return 0;
				}
				System.Single a0;
				checkType(l, 2, out a0);
				System.Single a1;
				checkType(l, 3, out a1);
				// The two floats from slots 2 and 3 are forwarded in that order.
				self.SetCenterPosition(a0, a1);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
[Preserve]
	static public void reg(IntPtr l) {
		// Registers the table under the name PostEffectWave with MonoBehaviour as its parent; the
		// five members are added between this call and closeTable.
		openTypeTable(l, "PostEffectWave", "MonoBehaviour");
		addMember(l, GetMatWave);
		addMember(l, GetMatGaussian);
		addMember(l, SetShader);
		addMember(l, SetEffectConfig);
		addMember(l, SetCenterPosition);
		closeTable(l);
	}
}
