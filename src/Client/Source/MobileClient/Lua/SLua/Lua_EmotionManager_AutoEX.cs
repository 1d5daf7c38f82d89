/*
 * Exposes the EmotionManager singleton to Lua through SLua. Scripts obtain the instance with
 * GetInstance, call InitEmotion on it, and then query emotions by two int arguments or count pages
 * and the emotions on a page. reg builds an "EmotionManager" type table with an empty parent name
 * and adds these five callbacks to it. Every callback except GetInstance reads the manager from
 * stack slot 1 and its arguments from slot 2 onward. A wrong argument count, or an exception
 * (which is logged), gives the script no results.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_EmotionManager_AutoEX : LuaObject {
    static LuaCSFunction cachedFunction1 = null;
    static LuaCSFunction cachedFunction2 = null;
    static LuaCSFunction cachedFunction3 = null;
    static LuaCSFunction cachedFunction4 = null;
    static LuaCSFunction cachedFunction5 = null;

    public Lua_EmotionManager_AutoEX() {
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetInstance(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                EmotionManager a1;
                a1 = EmotionManager.Instance;
                pushValue(l, a1);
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
    static public int InitEmotion(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                // The manager comes from slot 1, so scripts call this on the instance, for example
                // mgr:InitEmotion(); a missing self is logged and returns nothing.
                EmotionManager o=(EmotionManager)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("InitEmotion:Can't find EmotionManager!!!");
                    return 0;
                }
                o.InitEmotion();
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

            // For mgr:GetEmotion(2, 7) the stack holds self, 2 and 7, giving argc 2; a1 = 2 from
            // slot 2 and a2 = 7 from slot 3 are passed in that order, and the result becomes the
            // single return value.
            if (argc == 2) {
                EmotionManager o=(EmotionManager)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotion:Can't find EmotionManager!!!");
                    return 0;
                }
                int a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                var ret=o.GetEmotion(a1, a2);
                
                pushValue(l,ret);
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
    static public int GetEmotionPageEmotionCount(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1) {
                EmotionManager o=(EmotionManager)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotionPageEmotionCount:Can't find EmotionManager!!!");
                    return 0;
                }
                int a1;
                // One int from slot 2 is passed to GetEmotionPageEmotionCount, and its result is
                // pushed as the only return value.
                checkType(l, 2, out a1);
                var ret=o.GetEmotionPageEmotionCount(a1);
                
                pushValue(l,ret);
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
    static public int GetEmotionPageCount(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 0) {
                EmotionManager o=(EmotionManager)checkSelf(l);
                if(o==null)
                {
                    KEngine.XLog.LogError("GetEmotionPageCount:Can't find EmotionManager!!!");
                    return 0;
                }
                // EmotionPageCount is a property, exposed here as a zero-argument method, so
                // scripts call mgr:GetEmotionPageCount().
                var ret = o.EmotionPageCount;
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

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // The members are available to Lua only after reg runs; the addMember calls must stay
        // between openTypeTable and closeTable.
        openTypeTable(l,"EmotionManager","");
        addMember(l, GetInstance);
        addMember(l, InitEmotion);
        addMember(l, GetEmotion);
        addMember(l, GetEmotionPageEmotionCount);
        addMember(l, GetEmotionPageCount);
        closeTable(l);
    }
}
