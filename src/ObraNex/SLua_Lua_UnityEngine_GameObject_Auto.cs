/*
 * Exposes UnityEngine.GameObject to Lua scripts through SLua. Each static method is a native
 * callback that reads its arguments from the Lua stack, calls the matching GameObject member, and
 * pushes any result back. Each callback counts stack slots with lua_gettop and picks an overload
 * by that count, and in some cases also by the type found in a slot. Instance callbacks take the
 * GameObject from slot 1 through checkSelf and stop with a logged error when it is null, while the
 * static ones leave slot 1 unread. Exceptions are logged through XLog and turned into zero results
 * instead of a Lua error, and reg publishes every callback into one table on a Lua state.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Scripting;
using SLua;
using KEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds no state of its own. Every member is static and works only on the Lua state pointer it is
/// handed. Preserve marks the class for Unity's managed code stripping to keep.
/// </summary>
[Preserve]
public class Lua_UnityEngine_GameObject_Auto : LuaObject
{

    /// <summary>
    /// MonoPInvokeCallback lets an AOT runtime such as IL2CPP hand this static method to native Lua
    /// as a function pointer. The int result is the number of values pushed for Lua: 1 for the new
    /// primitive, 0 on a wrong argument count or a caught exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int CreatePrimitive(IntPtr l)
    {
        try
        {
            // lua_gettop gives the number of values on the stack, which is the number of arguments
            // the call passed.
            int argc = LuaDLL.lua_gettop(l);

            // Slot 1 is never read and the primitive type comes from slot 2. A call that passes
            // only the type has argc 1, skips this branch and yields nothing.
            if (argc == 2)
            {
                UnityEngine.PrimitiveType arg0;
                // checkEnum converts the Lua value in slot 2 into a PrimitiveType before Unity
                // builds the object.
                checkEnum(l, 2, out arg0);
                var ret = UnityEngine.GameObject.CreatePrimitive(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the message is logged, not the stack trace. The Lua script keeps running and
            // sees no return value rather than an error.
            XLog.LogError(e.Message);
            return 0;
        }
        // Reached when argc did not match: nothing is pushed and nothing is logged, so the caller
        // gets no value silently.
        return 0;
    }

    /// <summary>
    /// Uses the same argc 2 rule as CreatePrimitive, with the tag string in slot 2. If Unity has no
    /// such tag defined, the lookup throws, and the catch logs it and returns 0 results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int FindGameObjectWithTag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                System.String arg0;
                // checkType converts slot 2 to a string before the lookup.
                checkType(l, 2, out arg0);
                var ret = UnityEngine.GameObject.FindGameObjectWithTag(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Shares FindGameObjectWithTag's stack layout and error handling and forwards to
    /// GameObject.FindWithTag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int FindWithTag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = UnityEngine.GameObject.FindWithTag(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same slot layout as the single-object tag lookups, but the whole array returned for the tag
    /// is pushed as one Lua value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int FindGameObjectsWithTag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = UnityEngine.GameObject.FindGameObjectsWithTag(arg0);
                // The array goes to Lua as a single result, so the method still reports 1.
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Looks up an object by the string in slot 2. When Unity finds nothing, its null result is
    /// what gets pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Find(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = UnityEngine.GameObject.Find(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Resolves two overloads in two separate try blocks. A value in slot 2 that matchType accepts
    /// as String selects GetComponent(string), and anything else falls through to the second block,
    /// where it is read as a System.Type. Example: go:GetComponent("Rigidbody") returns from the
    /// first block, while go:GetComponent(someType) leaves it without returning and is handled by
    /// the second.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetComponent(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                // checkSelf reads the receiver from slot 1. If slot 1 holds another kind of
                // object, the cast throws InvalidCastException, which the catch logs.
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                // Unity's overloaded equality also makes a destroyed GameObject compare equal to
                // null, so calls on destroyed objects stop here with a logged message.
                if (self == null)
                {
                    XLog.LogError("GetComponent:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                // The string test must come first, because the second block reads slot 2 as a Type
                // without checking.
                if (matchType(l, 2, typeof(System.String)))
                {
                    System.String arg0;
                    checkType(l, 2, out arg0);
                    var ret = self.GetComponent(arg0);
                    pushValue(l, ret);
                    return 1;
                }
            }
        }
        catch (Exception e)
        {
            // An exception in the string path ends the call here, and the Type overload below is
            // not tried.
            XLog.LogError(e.Message);
            return 0;
        }


        // Reached when argc is not 2 or slot 2 is not a string. argc is checked again so that
        // other counts still end with 0 results.
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponent:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                // Slot 2 is read as a System.Type for the Type overload.
                checkType(l, 2, out arg0);
                var ret = self.GetComponent(arg0);
                pushValue(l, ret);
                return 1;
            }

        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// argc picks the overload. With 2, only a Type is read from slot 2. With 3, a Boolean from
    /// slot 3 is also passed as the second argument, which controls whether inactive children are
    /// searched. Other counts return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetComponentInChildren(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentInChildren:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                var ret = self.GetComponentInChildren(arg0);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentInChildren:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                System.Boolean arg1;
                // Slot 3 must convert to a Boolean, otherwise checkType throws and the catch ends
                // the call.
                checkType(l, 3, out arg1);
                var ret = self.GetComponentInChildren(arg0, arg1);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Only the one-argument form is bound. A call with an extra Boolean has argc 3, finds no
    /// branch and returns 0 without logging.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetComponentInParent(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentInParent:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                var ret = self.GetComponentInParent(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// With argc 2, the components of the given Type are pushed as one array. With argc 3, a
    /// List&lt;Component&gt; from slot 3 is handed to Unity, which writes the results into that
    /// same list object, so the Lua caller reads them from the list it passed in.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetComponents(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponents:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                var ret = self.GetComponents(arg0);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponents:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                System.Collections.Generic.List<UnityEngine.Component> arg1;
                // The list object taken from slot 3 is the one Unity fills.
                checkType(l, 3, out arg1);
                self.GetComponents(arg0, arg1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Dispatches like GetComponentInChildren, but Unity returns an array of all matches, which is
    /// pushed as one value. argc 2 reads only the Type, and argc 3 adds the Boolean from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetComponentsInChildren(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentsInChildren:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                var ret = self.GetComponentsInChildren(arg0);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentsInChildren:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                System.Boolean arg1;
                checkType(l, 3, out arg1);
                var ret = self.GetComponentsInChildren(arg0, arg1);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same two-branch dispatch as GetComponentsInChildren, searching the object and its parents
    /// instead. The Boolean in slot 3 is forwarded as the second argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetComponentsInParent(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentsInParent:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                var ret = self.GetComponentsInParent(arg0);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetComponentsInParent:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                System.Boolean arg1;
                checkType(l, 3, out arg1);
                var ret = self.GetComponentsInParent(arg0, arg1);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Property getters like this take only the receiver. argc must be exactly 1, so passing any
    /// extra value returns 0 with nothing logged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetTransform(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetTransform:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                // Each GameObject has a Transform, so a live receiver always yields a value here.
                var ret = self.transform;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the layer index as an integer. Uses the same argc 1 rule as the other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetLayer(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetLayer:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.layer;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Setter with the receiver in slot 1 and the new layer number in slot 2. Any other argument
    /// count leaves the layer unchanged and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetLayer(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)

            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SetLayer:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Int32 arg0;
                // checkType converts slot 2 to Int32 before the assignment.
                checkType(l, 2, out arg0);
                self.layer = arg0;

                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Reads a Boolean from slot 2 and forwards it to SetActive. Whatever that switch does to
    /// children and attached scripts happens inside Unity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetActive(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SetActive:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Boolean arg0;
                checkType(l, 2, out arg0);
                self.SetActive(arg0);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the object's own active flag, which can be true while a parent is inactive.
    /// GetActiveInHierarchy below reports the effective state.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetActiveSelf(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetActiveSelf:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.activeSelf;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes activeInHierarchy, which is false when the object or any ancestor is inactive.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetActiveInHierarchy(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetActiveInHierarchy:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.activeInHierarchy;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the isStatic flag. Same argc 1 rule as the other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetIsStatic(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)

            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetIsStatic:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.isStatic;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Assigns the Boolean from slot 2 to isStatic. A wrong argument count changes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetIsStatic(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SetIsStatic:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Boolean arg0;
                checkType(l, 2, out arg0);
                self.isStatic = arg0;
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the tag string of the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetTag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetTag:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.tag;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Assigns the string in slot 2 as the tag. If Unity has no such tag defined, the setter
    /// throws, and the catch logs it and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetTag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SetTag:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                self.tag = arg0;

                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the Boolean result of comparing the receiver's tag with the string in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int CompareTag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("CompareTag:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = self.CompareTag(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Four argument shapes map to four overloads. argc 2 is just the method name. argc 3 splits on
    /// slot 3: a value that matchType accepts as SendMessageOptions goes to the options overload,
    /// and anything else is sent as the message parameter. argc 4 carries the name, parameter and
    /// options. Unity delivers the message to this object and its ancestors.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SendMessageUpwards(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessageUpwards:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                self.SendMessageUpwards(arg0);
                return 1;
            }
            else if (argc == 3 && matchType(l, 3, typeof(UnityEngine.SendMessageOptions)))
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessageUpwards:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                UnityEngine.SendMessageOptions arg1;
                // checkEnum converts slot 3 into SendMessageOptions.
                checkEnum(l, 3, out arg1);
                self.SendMessageUpwards(arg0, arg1);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessageUpwards:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                // Slot 3 is read as a plain object and passed to the receiving methods unchanged.
                checkType(l, 3, out arg1);
                self.SendMessageUpwards(arg0, arg1);
                return 1;
            }
            else if (argc == 4)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessageUpwards:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                checkType(l, 3, out arg1);
                UnityEngine.SendMessageOptions arg2;
                // In the four-argument form the options move to slot 4, after the parameter in
                // slot 3.
                checkEnum(l, 4, out arg2);
                self.SendMessageUpwards(arg0, arg1, arg2);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same four-way dispatch as SendMessageUpwards, including the options test before the plain
    /// three-argument branch. Unity delivers the message only to this object's own scripts.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SendMessage(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                self.SendMessage(arg0);
                return 1;
            }
            else if (argc == 3 && matchType(l, 3, typeof(UnityEngine.SendMessageOptions)))
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                UnityEngine.SendMessageOptions arg1;
                checkEnum(l, 3, out arg1);
                self.SendMessage(arg0, arg1);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                checkType(l, 3, out arg1);
                self.SendMessage(arg0, arg1);
                return 1;
            }
            else if (argc == 4)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("SendMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                checkType(l, 3, out arg1);
                UnityEngine.SendMessageOptions arg2;
                checkEnum(l, 4, out arg2);
                self.SendMessage(arg0, arg1, arg2);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same dispatch again, with the options check ordered ahead of the object-parameter branch.
    /// Unity delivers the message to this object and its children.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int BroadcastMessage(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("BroadcastMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                self.BroadcastMessage(arg0);
                return 1;
            }
            else if (argc == 3 && matchType(l, 3, typeof(UnityEngine.SendMessageOptions)))
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("BroadcastMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                UnityEngine.SendMessageOptions arg1;
                checkEnum(l, 3, out arg1);
                self.BroadcastMessage(arg0, arg1);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("BroadcastMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                checkType(l, 3, out arg1);
                self.BroadcastMessage(arg0, arg1);
                return 1;
            }
            else if (argc == 4)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("BroadcastMessage:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                checkType(l, 3, out arg1);
                UnityEngine.SendMessageOptions arg2;
                checkEnum(l, 4, out arg2);
                self.BroadcastMessage(arg0, arg1, arg2);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Adds a component of the Type read from slot 2 and pushes the new component so the script can
    /// configure it right away.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int AddComponent(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("AddComponent:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                System.Type arg0;
                checkType(l, 2, out arg0);
                // The component Unity creates is what gets returned to Lua.
                var ret = self.AddComponent(arg0);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the Scene value the object belongs to. The Scene type comes from
    /// UnityEngine.SceneManagement.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetScene(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetScene:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.scene;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// For a GameObject, gameObject refers to the object itself, so Lua gets back the same receiver
    /// it passed in.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetGameObject(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1)
            {
                UnityEngine.GameObject self = (UnityEngine.GameObject)checkSelf(l);

                if (self == null)
                {
                    XLog.LogError("GetGameObject:Can't find UnityEngine.GameObject!!!");
                    return 0;
                }

                var ret = self.gameObject;
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Registers the callbacks on the given Lua state. Adding a binding needs both a callback
    /// method above and an addMember line here, placed between the open and close calls.
    /// </summary>
    [Preserve]
    static public void reg(IntPtr l)
    {
        // Starts the table for "GameObject", with "Object" as its second name. Every addMember
        // below writes into this open table.
        openTypeTable(l, "GameObject", "Object");
        addMember(l, CreatePrimitive);
        addMember(l, FindGameObjectWithTag);
        addMember(l, FindWithTag);
        addMember(l, FindGameObjectsWithTag);
        addMember(l, Find);
        addMember(l, GetComponent);
        addMember(l, GetComponentInChildren);
        addMember(l, GetComponentInParent);
        addMember(l, GetComponents);
        addMember(l, GetComponentsInChildren);
        addMember(l, GetComponentsInParent);
        addMember(l, GetTransform);
        addMember(l, GetLayer);
        addMember(l, SetLayer);
        addMember(l, SetActive);
        addMember(l, GetActiveSelf);
        addMember(l, GetActiveInHierarchy);
        addMember(l, GetIsStatic);
        addMember(l, SetIsStatic);
        addMember(l, GetTag);
        addMember(l, SetTag);
        addMember(l, CompareTag);
        addMember(l, SendMessageUpwards);
        addMember(l, SendMessage);
        addMember(l, BroadcastMessage);
        addMember(l, AddComponent);
        addMember(l, GetScene);
        addMember(l, GetGameObject);
        // Closes the table. It must come after the last addMember.
        closeTable(l);
    }
}
