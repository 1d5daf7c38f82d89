/*
 * Exposes Unity's LineUtility.Simplify to Lua through SLua. reg builds a "LineUtility" table that
 * holds the Simplify callback. When Lua calls it, the callback counts the arguments and tries four
 * overload signatures in turn. It then converts the arguments and forwards them to the matching
 * Unity overload. Exceptions are logged instead of being raised in Lua.
 */
using System;
using System.Collections.Generic;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_LineUtility_Auto : LuaObject {
    static LuaCSFunction cachedFunction;

    public Lua_UnityEngine_LineUtility_Auto() {
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Simplify(IntPtr l) {
        try {
            // Stack slot 1 is left out of the count, so the arguments are read from slot 2 onward;
            // a call passing points, tolerance and an output list gives a top of 4 and an argc of
            // 3.
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Overloads are tried in order and the first whose types match slots 2 to 4 wins; the
            // branches differ by 2D or 3D points and by whether the third list is of ints or of
            // points.
            if (argc == 3 && matchType(l, argc + 1, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>), typeof(System.Single), typeof(System.Collections.Generic.List<System.Int32>))) {
                System.Collections.Generic.List<UnityEngine.Vector2> a1;
                checkType<System.Collections.Generic.List<UnityEngine.Vector2>>(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Collections.Generic.List<System.Int32> a3;
                checkType<System.Collections.Generic.List<System.Int32>>(l, 4, out a3);
                // Unity writes its output into a3, the list read from slot 4.
                UnityEngine.LineUtility.Simplify(a1, a2, a3);
                return 1;
            } else if (argc == 3 && matchType(l, argc + 1, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>), typeof(System.Single), typeof(System.Collections.Generic.List<UnityEngine.Vector2>))) {
                System.Collections.Generic.List<UnityEngine.Vector2> a1;
                checkType<System.Collections.Generic.List<UnityEngine.Vector2>>(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Collections.Generic.List<UnityEngine.Vector2> a3;
                checkType<System.Collections.Generic.List<UnityEngine.Vector2>>(l, 4, out a3);
                UnityEngine.LineUtility.Simplify(a1, a2, a3);
                return 1;
            } else if (argc == 3 && matchType(l, argc + 1, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>), typeof(System.Single), typeof(System.Collections.Generic.List<System.Int32>))) {
                System.Collections.Generic.List<UnityEngine.Vector3> a1;
                checkType<System.Collections.Generic.List<UnityEngine.Vector3>>(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Collections.Generic.List<System.Int32> a3;
                checkType<System.Collections.Generic.List<System.Int32>>(l, 4, out a3);
                UnityEngine.LineUtility.Simplify(a1, a2, a3);
                return 1;
            } else if (argc == 3 && matchType(l, argc + 1, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>), typeof(System.Single), typeof(System.Collections.Generic.List<UnityEngine.Vector3>))) {
                System.Collections.Generic.List<UnityEngine.Vector3> a1;
                checkType<System.Collections.Generic.List<UnityEngine.Vector3>>(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Collections.Generic.List<UnityEngine.Vector3> a3;
                checkType<System.Collections.Generic.List<UnityEngine.Vector3>>(l, 4, out a3);
                UnityEngine.LineUtility.Simplify(a1, a2, a3);
                return 1;
            }
        } catch (Exception e) {
            // Only the message is logged, so the stack trace is lost; returning 0 gives Lua no
            // results.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        // Reached when argc is not 3 or no signature matches, so the call returns nothing and
        // raises no error.
        return 0;
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // The table must be opened before addMember and closed after it.
        openTypeTable(l, "LineUtility", string.Empty);
        addMember(l, Simplify);
        closeTable(l);
    }
}
