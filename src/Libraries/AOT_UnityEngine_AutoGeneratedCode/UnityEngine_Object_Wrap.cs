/*
 * Binds the static and instance members of UnityEngine.Object to Lua. Each callback counts the
 * arguments after the first stack slot and picks an overload by that count. It then reads typed
 * values from slot 2 onward, calls Unity and pushes the result, returning the number of values for
 * Lua. The static wrappers never read slot 1, while the instance wrappers read self from it and
 * refuse a null or destroyed object. A wrong count and a thrown exception both yield 0 results,
 * but only the exception is logged. reg publishes all fifteen callbacks under the Object type
 * table.
 */
using System;
using UnityEngine.Scripting;
/// <summary>
/// Holds no state. Every member is a static callback that shares only the Lua state passed in as l.
/// </summary>
[Preserve()]
public class Lua_UnityEngine_Object_Auto : SLua.LuaObject
{
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int Destroy(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            // argc2 leaves slot 1 out of the count. With slot 1 filled, then obj and 2.5, argc is
            // 3 and argc2 is 2, so the delayed branch below runs.
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                UnityEngine.Object a1;
                // Slot 2 must hold a UnityEngine.Object. The one-argument overload destroys it
                // with no delay.
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                UnityEngine.Object.Destroy(a1);
                return 1;
            }
            if (argc2 == 2)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                System.Single a2;
                // The delay is read from slot 3 as a float and passed straight to Destroy(obj, t).
                SLua.LuaObject.checkType(l, 3, out a2);
                UnityEngine.Object.Destroy(a1, a2);
                return 1;
            }
        }
        catch (Exception e) {
            // Exceptions from reading arguments or from Unity are logged by message only.
            // Returning 0 tells Lua that nothing came back.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        // Reached when argc2 matches no overload, for example Destroy with three arguments.
        // Nothing is logged in that case.
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int DestroyImmediate(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                // Destroys the object at once rather than at the end of the frame.
                UnityEngine.Object.DestroyImmediate(a1);
                return 1;
            }
            if (argc2 == 2)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                System.Boolean a2;
                // The Boolean in slot 3 is passed as Unity's allowDestroyingAssets flag.
                SLua.LuaObject.checkType(l, 3, out a2);
                UnityEngine.Object.DestroyImmediate(a1, a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int FindObjectsOfType(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                System.Type a1;
                // The type to search for comes from slot 2 as a System.Type. The array of matches
                // goes back as a System.Array.
                SLua.LuaObject.checkType(l, 2, out a1);
                UnityEngine.Object[] ret = UnityEngine.Object.FindObjectsOfType(a1);
                SLua.LuaObject.pushValue(l,(System.Array)ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int DontDestroyOnLoad(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                // Marks the object from slot 2 so that Unity keeps it when a new scene loads. No
                // overload takes more arguments.
                UnityEngine.Object.DontDestroyOnLoad(a1);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int DestroyObject(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                // DestroyObject accepts the same two shapes as Destroy: the object alone, or the
                // object plus a float delay from slot 3.
                UnityEngine.Object.DestroyObject(a1);
                return 1;
            }
            if (argc2 == 2)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                System.Single a2;
                SLua.LuaObject.checkType(l, 3, out a2);
                UnityEngine.Object.DestroyObject(a1, a2);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int Instantiate(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            // The overload is chosen by argument count. One argument clones the original, two add
            // a parent Transform, and four add position, rotation and parent.
            if (argc2 == 1)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                UnityEngine.Object ret = UnityEngine.Object.Instantiate(a1);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
            else if (argc2 == 2)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                UnityEngine.Transform a2;
                SLua.LuaObject.checkType<UnityEngine.Transform>(l, 3, out a2);
                UnityEngine.Object ret = UnityEngine.Object.Instantiate(a1,a2);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
            else if (argc2 == 3 && !SLua.LuaDLL.lua_isboolean(l,4))
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                UnityEngine.Vector3 a2;
                SLua.LuaObject.checkType(l, 3, out a2);
                UnityEngine.Quaternion a3;
                SLua.LuaObject.checkType(l, 4, out a3);
                UnityEngine.Object ret = UnityEngine.Object.Instantiate(a1,a2,a3);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
            else if (argc2 == 3)
            {
                // Reached only when slot 4 is a boolean, as in Instantiate(prefab, parent, true).
                // The flag is passed as Unity's instantiateInWorldSpace.
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                UnityEngine.Transform a2;
                SLua.LuaObject.checkType<UnityEngine.Transform>(l, 3, out a2);
                System.Boolean a3;
                SLua.LuaObject.checkType(l, 4, out a3);
                UnityEngine.Object ret = UnityEngine.Object.Instantiate(a1,a2,a3);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
            else if (argc2 == 4)
            {
                UnityEngine.Object a1;
                SLua.LuaObject.checkType<UnityEngine.Object>(l, 2, out a1);
                UnityEngine.Vector3 a2;
                SLua.LuaObject.checkType(l, 3, out a2);
                UnityEngine.Quaternion a3;
                SLua.LuaObject.checkType(l, 4, out a3);
                UnityEngine.Transform a4;
                // In the four-argument form the parent Transform comes last, in slot 5.
                SLua.LuaObject.checkType<UnityEngine.Transform>(l, 5, out a4);
                UnityEngine.Object ret = UnityEngine.Object.Instantiate(a1,a2,a3,a4);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int FindObjectOfType(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                System.Type a1;
                SLua.LuaObject.checkType(l, 2, out a1);
                // The single found object is pushed as the one result.
                UnityEngine.Object ret = UnityEngine.Object.FindObjectOfType(a1);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetName(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 0)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                // UnityEngine.Object overloads == so that a destroyed object compares equal to
                // null. This check therefore rejects both a missing self and an already destroyed
                // one.
                if (self == null)
                {
                    KEngine.XLog.LogError("GetName:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                System.String ret = self.name;
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int SetName(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            // A setter call carries self in slot 1 and the new value in slot 2, so argc2 must be
            // exactly 1.
            if (argc2 == 1)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetName:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                System.String v;
                SLua.LuaObject.checkType(l, 2, out v);
                self.name = v;
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetHideFlags(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 0)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetHideFlags:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                UnityEngine.HideFlags ret = self.hideFlags;
                // HideFlags goes to Lua as its integer value, so a combination of flags travels as
                // one integer.
                SLua.LuaObject.pushEnum(l, (int)ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int SetHideFlags(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("SetHideFlags:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                UnityEngine.HideFlags v;
                // Mirrors GetHideFlags by reading the value in slot 2 back into the HideFlags
                // enum.
                SLua.LuaObject.checkEnum<UnityEngine.HideFlags>(l, 2, out v);
                self.hideFlags = v;
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int ToString(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 0)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("ToString:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                // self.ToString() resolves to the instance method, because this static ToString
                // takes an IntPtr and cannot match a call with no arguments.
                System.String ret = self.ToString();
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetInstanceID(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 0)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetInstanceID:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                // The int from GetInstanceID is pushed as a Lua number.
                System.Int32 ret = self.GetInstanceID();
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetHashCode(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 0)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("GetHashCode:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                // As with ToString, the instance GetHashCode is called here, not this static
                // wrapper of the same name.
                System.Int32 ret = self.GetHashCode();
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int Equals(System.IntPtr l)
    {
        try {
            int argc = SLua.LuaDLL.lua_gettop(l);
            int argc2 = argc - 1;
            if (argc2 == 1)
            {
                UnityEngine.Object self = (UnityEngine.Object)SLua.LuaObject.checkSelf(l);
                if (self == null)
                {
                    KEngine.XLog.LogError("Equals:Can't find UnityEngine.Object!!!");
                    return 0;
                }
                System.Object other;
                // Slot 2 is read as any System.Object, so values that are not Unity objects are
                // also passed to Equals.
                SLua.LuaObject.checkType<System.Object>(l, 2, out other);
                System.Boolean ret = self.Equals(other);
                SLua.LuaObject.pushValue(l,ret);
                return 1;
            }
        }
        catch (Exception e) {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [Preserve()]
    static public void reg(System.IntPtr l)
    {
        // Opens the Object type table with an empty parent name. Every addMember below registers
        // into it, and closeTable must follow the last one.
        SLua.LuaObject.openTypeTable(l,"Object",string.Empty);
        SLua.LuaObject.addMember(l,Destroy);
        SLua.LuaObject.addMember(l,DestroyImmediate);
        SLua.LuaObject.addMember(l,FindObjectsOfType);
        SLua.LuaObject.addMember(l,DontDestroyOnLoad);
        SLua.LuaObject.addMember(l,DestroyObject);
        SLua.LuaObject.addMember(l,Instantiate);
        SLua.LuaObject.addMember(l,FindObjectOfType);
        SLua.LuaObject.addMember(l,GetName);
        SLua.LuaObject.addMember(l,SetName);
        SLua.LuaObject.addMember(l,GetHideFlags);
        SLua.LuaObject.addMember(l,SetHideFlags);
        SLua.LuaObject.addMember(l,ToString);
        SLua.LuaObject.addMember(l,GetInstanceID);
        SLua.LuaObject.addMember(l,GetHashCode);
        SLua.LuaObject.addMember(l,Equals);
        SLua.LuaObject.closeTable(l);
    }
}
