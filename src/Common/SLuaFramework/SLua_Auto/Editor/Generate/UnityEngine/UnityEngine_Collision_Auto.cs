/*
 * Exposes read access to a Unity physics Collision to Lua scripts. Each static callback takes the
 * Lua state and expects exactly one stack value. It casts the object found by checkSelf to
 * Collision, reads one property or calls GetEnumerator, and pushes the result. reg installs all
 * eight callbacks into a "Collision" type table, so it must run before Lua code can reach them.
 * Each callback's int return is the number of values it left on the Lua stack, and every failure
 * path logs through XLog and returns 0.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Collision_Auto : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method so AOT builds can hand it to native Lua as a function
    /// pointer. Preserve stops Unity's code stripping from removing a member that is reached only
    /// through that pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetRelativeVelocity(IntPtr l) {
        try {
            // Only a count of 1 is handled. A call with 0 or 2 or more values skips the block and
            // ends at the final return 0, so Lua gets no result.
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                // A failed lookup is logged with the callback's name and returns 0 pushed values,
                // so Lua sees no result rather than a raised error.
                if (self == null) {
                    KEngine.XLog.LogError("GetRelativeVelocity:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                var ret=self.relativeVelocity;
                // The return of 1 tells Lua that exactly one result, the pushed property value,
                // sits on the stack.
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            // Any exception, including a failed cast of the self object, is reduced to its message
            // in the log. Returning 0 here keeps it from propagating into the native Lua caller.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        // Reached only when argc was not 1.
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetRigidbody(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetRigidbody:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                var ret=self.rigidbody;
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
    static public int GetCollider(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetCollider:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                var ret=self.collider;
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
    static public int GetTransform(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetTransform:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                var ret=self.transform;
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
    static public int GetGameObject(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetGameObject:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                var ret=self.gameObject;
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
    static public int GetContacts(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetContacts:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                // In Unity, reading contacts builds a new ContactPoint array, so each Lua call to
                // this member allocates.
                var ret=self.contacts;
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
    static public int GetEnumerator(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetEnumerator:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                // The enumerator object itself is pushed, not the items it walks, so this returns
                // one value like the property getters.
                var ret=self.GetEnumerator();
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
    static public int GetImpulse(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l);
            if(argc==1) {
                UnityEngine.Collision self = (UnityEngine.Collision)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetImpulse:Can't find UnityEngine.Collision!!!");
                    return 0;
                }
                var ret=self.impulse;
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
        // The table must be opened before the addMember calls and closed after them. A callback
        // left out of this list cannot be reached from Lua even though its method exists.
        openTypeTable(l,"Collision",string.Empty);
        addMember(l,GetRelativeVelocity);
        addMember(l,GetRigidbody);
        addMember(l,GetCollider);
        addMember(l,GetTransform);
        addMember(l,GetGameObject);
        addMember(l,GetContacts);
        addMember(l,GetEnumerator);
        addMember(l,GetImpulse);
        closeTable(l);
    }
}
