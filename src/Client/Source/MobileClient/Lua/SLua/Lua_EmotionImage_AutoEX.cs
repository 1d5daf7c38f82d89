/*
 * Exposes EmotionImage's properties and methods to Lua scripts through SLua. Each is a static
 * callback that reads its arguments off the Lua stack and forwards them to the C# object. reg
 * builds a Lua type table named "EmotionImage", with "Image" named as its parent type, and adds
 * each callback as a member. It has to run against the Lua state before scripts use the type.
 * Every callback treats stack slot 1 as the EmotionImage itself and later slots as arguments, and
 * acts only when the argument count matches exactly. A mismatched count or a caught exception ends
 * the call with 0 results instead of a Lua error.
 */
using System;
using SLua;

/// <summary>
/// Preserve stops Unity's code stripping from removing this class, which is reached only through
/// the registration in reg and not through direct C# references.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_EmotionImage_AutoEX : LuaObject {
    static LuaCSFunction cachedFunction1 = null;
    static LuaCSFunction cachedFunction2 = null;
    static LuaCSFunction cachedFunction3 = null;
    static LuaCSFunction cachedFunction4 = null;
    static LuaCSFunction cachedFunction5 = null;
    static LuaCSFunction cachedFunction6 = null;
    static LuaCSFunction cachedFunction7 = null;
    static LuaCSFunction cachedFunction8 = null;
    static LuaCSFunction cachedFunction9 = null;
    static LuaCSFunction cachedFunction10 = null;
    static LuaCSFunction cachedFunction11 = null;

    public Lua_EmotionImage_AutoEX() {
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a LuaCSFunction callable from native code, which
    /// ahead-of-time builds need so the Lua runtime can invoke it through a function pointer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetEmotionIndex(IntPtr l) {
        try {
            // lua_gettop counts every stack value including self, so subtracting one leaves only
            // the script's arguments; for obj:GetEmotionIndex() the top is 1 and argc is 0.
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                // checkSelf reads the object from slot 1; a null result is logged and the call
                // returns no values, so the script receives nothing rather than an exception.
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotionIndex:Can't find EmotionImage!!!");
                    return 0;
                }
                var ret = o.EmotionIndex;
                pushValue(l, ret);
                return 1;
            }            
        }
        catch (Exception e) {
            // Failures in argument conversion or in the property itself land here; only the
            // message is logged, and the call ends with no results.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        // Reached when the argument count differs from the expected one, for example
        // obj:GetEmotionIndex(1); nothing is logged in this case.
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetEmotionIndex(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("SetEmotionIndex:Can't find EmotionImage!!!");
                    return 0;
                }
                int v;
                // checkType converts the Lua value at slot 2 into an int; a value it cannot
                // convert throws and is handled by the catch below.
                checkType(l, 2, out v);
                o.EmotionIndex=v;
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
    static public int GetEmotionPage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotionPage:Can't find EmotionImage!!!");
                    return 0;
                }
                var ret = o.EmotionPage;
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
    static public int SetEmotionPage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("SetEmotionPage:Can't find EmotionImage!!!");
                    return 0;
                }
                int v;
                checkType(l, 2, out v);
                o.EmotionPage=v;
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
    static public int SetEmotionPageIndex(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 2) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("SetEmotionPageIndex:Can't find EmotionImage!!!");
                    return 0;
                }
                int a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                o.SetEmotionPageIndex(a1, a2);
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
    static public int RefreshEmotionImage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("RefreshEmotionImage:Can't find EmotionImage!!!");
                    return 0;
                }
                int a1;
                checkType(l, 2, out a1);
                o.RefreshEmotionImage(a1);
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
    static public int SetClickCallBack(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("SetClickCallBack:Can't find EmotionImage!!!");
                    return 0;
                }
                EmotionImage.PointerCallBack a1;
                // checkDelegate turns the Lua value at slot 2 into an EmotionImage.PointerCallBack
                // delegate, letting the C# side later invoke the Lua function through it.
                LuaDelegation.checkDelegate(l, 2, out a1);
                o.SetClickCallBack(a1);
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
    static public int GetEmotion(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotion:Can't find EmotionImage!!!");
                    return 0;
                }
                var ret = o.Emotion;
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
    static public int SetEmotion(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("SetEmotion:Can't find EmotionImage!!!");
                    return 0;
                }
                Emotion v;
                // The checkType overload for Emotion reads slot 2 into that type before it is
                // assigned to the property.
                checkType(l, 2, out v);
                o.Emotion=v;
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
    static public int GetEmotionStep(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotionStep:Can't find EmotionImage!!!");
                    return 0;
                }
                var ret = o.EmotionStep;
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
    static public int SetEmotionStep(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionImage o=(EmotionImage)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("SetEmotionStep:Can't find EmotionImage!!!");
                    return 0;
                }
                int v;
                checkType(l, 2, out v);
                o.EmotionStep=v;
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
    static public void reg(IntPtr l) {
        openTypeTable(l,"EmotionImage","Image");
        addMember(l, GetEmotionIndex);
        addMember(l, SetEmotionIndex);
        addMember(l, GetEmotionPage);
        addMember(l, SetEmotionPage);
        addMember(l, SetEmotionPageIndex);
        addMember(l, RefreshEmotionImage);
        addMember(l, SetClickCallBack);
        addMember(l, GetEmotion);
        addMember(l, SetEmotion);
        addMember(l, GetEmotionStep);
        addMember(l, SetEmotionStep);
        closeTable(l);
    }
}
