/*
 * Exposes the properties and mixing-transform methods of a Unity AnimationState to Lua scripts
 * through SLua. Each static function is a Lua C callback. It reads the argument count from the Lua
 * stack and takes the AnimationState from the first argument. A getter then pushes a property
 * value back; a setter reads the second argument and writes it into the property. reg builds the
 * "AnimationState" type table and puts every callback into it; the callbacks share no state beyond
 * the Lua stack they receive. A null instance or an exception is logged and returns 0, and a wrong
 * argument count returns 0 without a log, so Lua gets no result rather than an error.
 */
using System;
using SLua;
/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, since it is reached only through
/// reg and the Lua runtime, not through direct C# references.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimationState_Auto : LuaObject {
    
    /// <summary>
    /// The callback attribute marks this static method as one the native Lua runtime may call
    /// through a function pointer, and Preserve keeps it from being stripped; every callback below
    /// carries the same pair for the same reason.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetEnabled(System.IntPtr l) {
        try {
            // lua_gettop gives the number of values Lua passed; a getter expects exactly one, the
            // AnimationState itself, as supplied when Lua calls the function on the object.
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                // checkSelf yields the instance Lua passed first; if that value is not an
                // AnimationState, the C# cast throws and control lands in the catch below.
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                // A missing instance is logged with this callback's name and returns 0, so the Lua
                // caller receives no value rather than an error.
                if (self == null) {
                    KEngine.XLog.LogError("GetEnabled:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Boolean v;
                v = self.enabled;
                // pushValue places the Boolean on the Lua stack, and returning 1 tells Lua to take
                // that one top value as the call's result.
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            // Any exception is logged by message only and swallowed; returning 0 means the Lua
            // script keeps running with no result, so failures are visible only in the log.
            KEngine.XLog.LogError(e.Message);return 0;
        }
        // Reached when the argument count does not match the one form this getter accepts; nothing
        // is logged and Lua receives no result.
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetEnabled(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            // A setter expects two values: the instance at stack slot 1 and the new value at slot
            // 2.
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetEnabled:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Boolean v;
                // checkType fills v from stack slot 2; enabled is assigned only after that read
                // completes, so a failing read leaves the property as it was.
                checkType(l,2,out v);
                self.enabled = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetWeight(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetWeight:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // weight is read as a Single and handed to Lua as a number.
                v = self.weight;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetWeight(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetWeight:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // The new weight is taken as given; this wrapper applies no range check of its own
                // before assigning it to Unity.
                checkType(l,2,out v);
                self.weight = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetWrapMode(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetWrapMode:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.WrapMode v;
                v = self.wrapMode;
                // WrapMode crosses to Lua as its integer value through pushEnum, so scripts
                // compare the result against numbers.
                pushEnum(l,(int)v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetWrapMode(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetWrapMode:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.WrapMode v;
                // checkEnum turns the Lua value at slot 2 back into a WrapMode, the counterpart of
                // the integer form GetWrapMode pushes.
                checkEnum(l,2,out v);
                self.wrapMode = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetTime(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetTime:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // time is the playback position in seconds, pushed as a Lua number.
                v = self.time;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetTime(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetTime:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                checkType(l,2,out v);
                // The position is passed through as read; this wrapper does no clamping against
                // the clip length.
                self.time = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetNormalizedTime(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetNormalizedTime:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // normalizedTime is time relative to the clip length: with a length of 2 and a
                // time of 1 it reads 0.5.
                v = self.normalizedTime;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetNormalizedTime(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetNormalizedTime:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                checkType(l,2,out v);
                // Setting normalizedTime moves the same playback position that SetTime moves, but
                // as a fraction of the length; writing 0.5 on a 2-second clip puts time at 1.
                self.normalizedTime = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetSpeed(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetSpeed:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // speed is read as a Single and pushed as a Lua number.
                v = self.speed;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSpeed(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetSpeed:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                checkType(l,2,out v);
                // Speed is passed through unchecked, so zero or negative values reach Unity
                // exactly as Lua supplied them.
                self.speed = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetNormalizedSpeed(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetNormalizedSpeed:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // normalizedSpeed follows the same single-value getter path as speed, returning
                // one number to Lua.
                v = self.normalizedSpeed;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetNormalizedSpeed(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetNormalizedSpeed:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                checkType(l,2,out v);
                // The value read from slot 2 is written directly; no conversion or scaling happens
                // in this wrapper.
                self.normalizedSpeed = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetLength(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetLength:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Single v;
                // length has only a getter in this table; reg registers no setter for it, so Lua
                // can read it but not assign it.
                v = self.length;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetLayer(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetLayer:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Int32 v;
                // layer is an Int32, so Lua receives an integer here rather than the floats
                // returned by the time and speed getters.
                v = self.layer;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayer(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetLayer:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.Int32 v;
                // checkType reads slot 2 as an Int32 before the layer is assigned.
                checkType(l,2,out v);
                self.layer = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetClip(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetClip:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.AnimationClip v;
                v = self.clip;
                // pushValue hands the clip object to Lua; like length, clip has no setter
                // registered in reg.
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int AddMixingTransform(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            // The overload is chosen by argument count: two values call the single-argument
            // AddMixingTransform, three call the form that also takes a Boolean, and any other
            // count falls through to return 0.
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("AddMixingTransform:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.Transform a1;
                checkType(l,2,out a1);
                self.AddMixingTransform(a1);
                return 1;
            }
            if (argc == 3) {
                // Each branch declares and checks its own self, so the three-argument path repeats
                // the null check instead of sharing the one above.
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("AddMixingTransform:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.Transform a1;
                // Slots 2 and 3 are read in order into the Transform and the Boolean, matching the
                // order in which Lua passed them.
                checkType(l,2,out a1);
                System.Boolean a2;
                checkType(l,3,out a2);
                self.AddMixingTransform(a1,a2);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int RemoveMixingTransform(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            // Only the two-argument form is bound here; a Lua call that adds a third value matches
            // no branch, does nothing and returns no result.
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("RemoveMixingTransform:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.Transform a1;
                checkType(l,2,out a1);
                self.RemoveMixingTransform(a1);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetName(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetName:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.String v;
                // The state's name string is pushed to Lua as is.
                v = self.name;
                pushValue(l,v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetName(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetName:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                System.String v;
                // checkType reads slot 2 as a string before it is assigned to name.
                checkType(l,2,out v);
                self.name = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetBlendMode(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 1) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetBlendMode:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.AnimationBlendMode v;
                v = self.blendMode;
                // AnimationBlendMode, like WrapMode, is pushed as its integer value.
                pushEnum(l,(int)v);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetBlendMode(System.IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            
            if (argc == 2) {
                UnityEngine.AnimationState self = (UnityEngine.AnimationState)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetBlendMode:Can't find UnityEngine.AnimationState!!!");
                    return 0;
                }
                UnityEngine.AnimationBlendMode v;
                // checkEnum converts slot 2 back into an AnimationBlendMode before it is assigned.
                checkEnum(l,2,out v);
                self.blendMode = v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }

	[UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
       
        // openTypeTable starts the Lua table for AnimationState; every addMember below writes into
        // it, so all of them must sit between this call and closeTable.
        openTypeTable(l,"AnimationState"); 
        // Each property is bound as a separate getter and setter function, added in matching pairs
        // except for length and clip, which have only getters.
        addMember(l, GetEnabled);
        addMember(l, SetEnabled);
        addMember(l, GetWeight);
        addMember(l, SetWeight);
        addMember(l, GetWrapMode);
        addMember(l, SetWrapMode);
        addMember(l, GetTime);
        addMember(l, SetTime);
        addMember(l, GetNormalizedTime);
        addMember(l, SetNormalizedTime);
        addMember(l, GetSpeed);
        addMember(l, SetSpeed);
        addMember(l, GetNormalizedSpeed);
        addMember(l, SetNormalizedSpeed);
        addMember(l, GetLength);
        addMember(l, GetLayer);
        addMember(l, SetLayer);
        addMember(l, GetClip);
        // The two mixing-transform methods are registered as single functions; the argument-count
        // dispatch inside AddMixingTransform covers both of its forms.
        addMember(l, AddMixingTransform);
        addMember(l, RemoveMixingTransform);
        addMember(l, GetName);
        addMember(l, SetName);
        addMember(l, GetBlendMode);
        addMember(l, SetBlendMode);
        // closeTable ends the table that openTypeTable opened, completing the AnimationState
        // registration.
        closeTable(l);
    }
}
