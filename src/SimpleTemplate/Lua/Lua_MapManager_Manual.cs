/*
 * Binds the MapManager singleton to Lua through SLua. It offers path finding, raycasts, map
 * loading and teardown, size queries, and per-point type reads and writes. reg builds a Lua table
 * named MapManager with no parent type and adds each static wrapper to it. A script obtains the
 * instance with GetInstance, then calls the other members on it with colon syntax. Every wrapper
 * except GetInstance therefore reads the instance from stack index 1 with checkSelf and its
 * arguments from index 2 onward. Each wrapper checks the argument count exactly and returns no
 * results on a mismatch or a caught exception, logging the exception message through XLog.
 */
using System;
using SLua;
using UnityEngine;
using KEngine;

/// <summary>
/// 过滤不需要生成的类或者方法
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_MapManager_Manual : LuaObject
{
    /// <summary>
    /// Parameterless constructor with no body; the class keeps no instance state, since every
    /// member Lua calls is static.
    /// </summary>
    public Lua_MapManager_Manual()
    {
    }

    static LuaCSFunction GetInstanceS = null;
    static LuaCSFunction FindPathS = null;
    static LuaCSFunction RaycastS = null;
    static LuaCSFunction GetPathLengthS = null;
    static LuaCSFunction InitMapS = null;
    static LuaCSFunction LoadMapS = null;
    static LuaCSFunction DestroyMapS = null;
    static LuaCSFunction GetPlaneViewWidthS = null;
    static LuaCSFunction GetPlaneViewHeightS = null;
    static LuaCSFunction GetMapWidthS = null;
    static LuaCSFunction GetMapHeightS = null;
    static LuaCSFunction GetPlaneWidthS = null;
    static LuaCSFunction GetPlaneHeightS = null;
    static LuaCSFunction GetMapIDS = null;
    static LuaCSFunction GetMapPointTypeS = null;
    static LuaCSFunction SetMapColorS = null;
    static LuaCSFunction SetBlockMapPointTypeS = null;

    /// <summary>
    /// 获取单例
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetInstance(IntPtr l)
    {
        try
        {
            // argc excludes index 1, which holds whatever the method was called on. Only a call
            // with no extra arguments returns the singleton.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager o = MapManager.GetInstance();
                // The pushed instance is what later colon calls pass back at index 1, where
                // checkSelf picks it up.
                pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Exceptions from the singleton lookup are logged by message only, and Lua then
            // receives nothing.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int FindPath(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Expected stack: 1 MapManager, 2 and 3 Vector3 values, 4 a float array, 5 an int.
            if (argc == 4)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    // A null instance from checkSelf is logged through Unity's console and yields
                    // no results. The same guard is repeated in every instance wrapper below.
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector3 a2;
                checkType(l, 3, out a2);
                float[] a3;
                // checkArray converts the Lua value at index 4 into the C# float array handed to
                // FindPath.
                checkArray(l, 4, out a3);
                int a4;
                checkType(l, 5, out a4);

                // a4 is passed by ref, so FindPath can change it. Both the float result and the
                // current a4 are pushed, and returning 2 lets Lua take them as two values, e.g.
                // local len, n = map:FindPath(p1, p2, arr, n).
                float o = self.FindPath(a1, a2, a3, ref a4);
                pushValue(l, o);
                pushValue(l, a4);
                return 2;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Raycast(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Two Vector3 values at indices 2 and 3; nothing else is read from the stack.
            if (argc == 2)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                UnityEngine.Vector3 startPostion;
                checkType(l, 2, out startPostion);
                UnityEngine.Vector3 endPostion;
                checkType(l, 3, out endPostion);
                UnityEngine.Vector3 hitPostion;
                // hitPostion is filled through the out parameter. Raycast's own return value is
                // discarded, and the flag below is derived from distances alone.
                self.Raycast(startPostion, endPostion, out hitPostion);
                // The distance from the requested end point to the reported hit point decides the
                // flag packed into w.
                float distance = Vector3.Distance(endPostion, hitPostion);
                // The hit point goes in x, y and z. w is 1 when the hit lies within 0.05 of the
                // end point, otherwise 0. For example, end (10,0,0) with hit (10,0,0.03) gives
                // distance 0.03 and w = 1, while a hit at (4,0,0) gives distance 6 and w = 0.
                Vector4 pos4 = new Vector4(hitPostion.x, hitPostion.y, hitPostion.z, distance < 0.05f ? 1 : 0);
                pushValue(l, pos4);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPathLength(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Two Vector3 values at indices 2 and 3; the single float result from GetPathLength is
            // pushed back.
            if (argc == 2)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector3 a2;
                checkType(l, 3, out a2);
                float o = self.GetPathLength(a1, a2);
                pushValue(l, o);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int InitMap(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // InitMap takes no arguments beyond the instance. A call passing any argument is
            // silently ignored, with nothing logged.
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                self.InitMap();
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int LoadMap(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Stack layout: three ints at indices 2 to 4, forwarded in that order. A Lua function
            // at index 5 is turned by LuaDelegation into a MapManager.MapLoadCallback delegate.
            if (argc == 4)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Int32 a2;
                checkType(l, 3, out a2);
                System.Int32 a3;
                checkType(l, 4, out a3);
                MapManager.MapLoadCallback a4;
                LuaDelegation.checkDelegate(l, 5, out a4);
                self.LoadMap(a1, a2, a3, a4);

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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DestroyMap(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // DestroyMap likewise needs exactly zero extra arguments; otherwise it does nothing
            // and logs nothing.
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                self.DestroyMap();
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPlaneViewWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // The size and id getters share this shape: no arguments, read one property of the
            // instance, and push it as the single result.
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }
                float w = self.PlaneViewWidth;
                pushValue(l, w);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPlaneViewHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                // PlaneViewHeight is copied into a float before pushing, so Lua receives a plain
                // number.
                float h = self.PlaneViewHeight;
                pushValue(l, h);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMapWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                // MapWidth is held as a float before it is pushed to Lua.
                float w = self.MapWidth;
                pushValue(l, w);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMapHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }
                float h = self.MapHeight;
                pushValue(l, h);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPlaneWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                // PlaneWidth is read the same way as the other size getters and pushed as one
                // number.
                float w = self.PlaneWidth;
                pushValue(l, w);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPlaneHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                float h = self.PlaneHeight;
                pushValue(l, h);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMapID(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                // MapID is read as an int and pushed as a Lua number.
                int o = self.MapID;
                pushValue(l, o);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMapPointType(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // One Vector3 at index 2. The Byte result reaches Lua as a number.
            if (argc == 1)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }

                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                Byte o = self.GetMapPointType(a1);
                pushValue(l, o);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetBlockMapPointType(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Expected stack: 1 instance, 2 a Vector3, then three ints at indices 3, 4 and 5,
            // forwarded to SetBlockMapPointType in that order.
            if (argc == 4)
            {
                MapManager self = (MapManager)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                int a3;
                checkType(l, 4, out a3);
                int a4;
                checkType(l, 5, out a4);
                self.SetBlockMapPointType(a1, a2, a3, a4);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMapColor(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // One Color at index 2, converted from the Lua value by checkType.
            if (argc == 1)
            {
                MapManager self = (MapManager)checkSelf(l);

                if (self == null)
                {
                    Debug.LogError("Can't find MapManager!!!");
                    return 0;
                }
                UnityEngine.Color a1;
                checkType(l, 2, out a1);
                self.SetMapColor(a1);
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
    /// openTypeTable with an empty parent name creates a MapManager table without a base type. The
    /// addMember calls must sit between it and closeTable, which finishes the table.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
    {
        openTypeTable(l, "MapManager", string.Empty);
        addMember(l, (LuaCSFunction)GetInstance);
        addMember(l, (LuaCSFunction)FindPath);
        addMember(l, (LuaCSFunction)Raycast);
        addMember(l, (LuaCSFunction)GetPathLength);
        addMember(l, (LuaCSFunction)InitMap);
        addMember(l, (LuaCSFunction)LoadMap);
        addMember(l, (LuaCSFunction)DestroyMap);
        addMember(l, (LuaCSFunction)GetPlaneViewWidth);
        addMember(l, (LuaCSFunction)GetPlaneViewHeight);
        addMember(l, (LuaCSFunction)GetMapWidth);
        addMember(l, (LuaCSFunction)GetMapHeight);
        addMember(l, (LuaCSFunction)GetPlaneWidth);
        addMember(l, (LuaCSFunction)GetPlaneHeight);
        addMember(l, (LuaCSFunction)GetMapID);
        addMember(l, (LuaCSFunction)GetMapPointType);
        addMember(l, (LuaCSFunction)SetMapColor);
        addMember(l, (LuaCSFunction)SetBlockMapPointType);
        closeTable(l);
    }
}
