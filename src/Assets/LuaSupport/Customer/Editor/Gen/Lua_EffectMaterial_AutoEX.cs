/*
 * Exposes EffectMaterial's alpha, hit-flash, shader keyword, property-setting and clear calls to
 * Lua as instance methods. Every wrapper follows one path: it checks the stack size against self
 * plus a fixed number of arguments, takes the EffectMaterial from slot 1, reads each argument by
 * type from slot 2 on, calls the matching method and returns 1. No wrapper here pushes a result. A
 * wrong count, a null self or an exception yields 0 with at most a log line, so Lua callers never
 * get an error raised. reg builds the EffectMaterial table under MaterialBase.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;

[Preserve]
public class Lua_EffectMaterial_AutoEX : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int DoAlpha(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            // Three slots are needed: self and two numbers, so mat:DoAlpha(0.5, 1) gives argc 3.
            // The self check comes before a1 and a2 are read, so a missing object is reported
            // before any argument is converted.
            if(argc==3){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("DoAlpha:Can't find EffectMaterial!!!");
                    return 0;
                }
                System.Single a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                self.DoAlpha(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int PlayHitFlash(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            // Only self is expected here. Any argument passed from Lua makes argc exceed 1, and
            // the call is skipped with a return of 0.
            if(argc==1){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    // The message names the wrapper, so a null self can be traced back to the Lua
                    // call that used it.
                    KEngine.XLog.LogError("PlayHitFlash:Can't find EffectMaterial!!!");
                    return 0;
                }
                self.PlayHitFlash();
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int SetAlpha(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetAlpha:Can't find EffectMaterial!!!");
                    return 0;
                }
                System.Single a1;
                checkType(l, 2, out a1);
                self.SetAlpha(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int EnableKeyword(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            // The keyword string is read from slot 2 and passed on as it is. The wrapper does not
            // check whether the material knows that keyword.
            if(argc==2){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("EnableKeyword:Can't find EffectMaterial!!!");
                    return 0;
                }
                System.String a1;
                checkType(l, 2, out a1);
                self.EnableKeyword(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int DisableKeyword(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==2){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("DisableKeyword:Can't find EffectMaterial!!!");
                    return 0;
                }
                System.String a1;
                checkType(l, 2, out a1);
                self.DisableKeyword(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int SetInt(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            // The property value is read as Int32 here and as Single in SetFloat, so checkType
            // converts the Lua number to the type each method takes. A call mat:SetInt(name, 3)
            // leaves three values, so argc is 3.
            if(argc==3){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetInt:Can't find EffectMaterial!!!");
                    return 0;
                }
                System.String a1;
                checkType(l, 2, out a1);
                System.Int32 a2;
                checkType(l, 3, out a2);
                self.SetInt(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int SetFloat(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==3){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetFloat:Can't find EffectMaterial!!!");
                    return 0;
                }
                System.String a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                self.SetFloat(a1,a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))][Preserve]
	static public int Clear(IntPtr l) {
		try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1){
                EffectMaterial self=(EffectMaterial)checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("Clear:Can't find EffectMaterial!!!");
                    return 0;
                }
                self.Clear();
                return 1;
            }
        }
        catch (Exception e) {
            // Only the exception message is logged and the stack trace is dropped. Lua sees zero
            // results rather than an error.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// MaterialBase is given as the parent type name, which links this table to that base
		// type's table.
		openTypeTable(l,"EffectMaterial","MaterialBase");
		addMember(l,DoAlpha);
		addMember(l,PlayHitFlash);
		addMember(l,SetAlpha);
		addMember(l,EnableKeyword);
		addMember(l,DisableKeyword);
		addMember(l,SetInt);
		addMember(l,SetFloat);
		addMember(l,Clear);
		closeTable(l);
	}
}
