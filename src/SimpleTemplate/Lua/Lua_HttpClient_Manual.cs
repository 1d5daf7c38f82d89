/*
 * Exposes the HttpClient singleton to Lua scripts through SLua. reg builds a Lua type table named
 * HttpClient, derived from MonoBehaviour, and fills it with the static wrappers below. Each
 * wrapper reads the receiver from stack index 1 and the call's own arguments from index 2 onward.
 * It converts them to C# types and forwards them to the HttpClient instance. Scripts first call
 * GetInstance to obtain the object, then call the request methods on it with colon syntax so the
 * instance lands at index 1. Every wrapper catches exceptions and logs them instead of letting
 * them reach Lua.
 */
using System;
using SLua;
using KEngine;

/// <summary>
/// 过滤不需要生成的类或者方法
/// [MonoPInvokeCallback(typeof(LuaCSFunction))]必须给进接口
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_HttpClient_Manual : LuaObject
{
    static LuaCSFunction GetInstanceS = null;
    static LuaCSFunction GetS = null;
    static LuaCSFunction PostS = null;
    static LuaCSFunction UploadFileS = null;
    static LuaCSFunction DownloadFileS = null;
    static LuaCSFunction GetIpByDomainNameS = null;

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetInstance(IntPtr l)
    {
        try
        {
            // Subtracting one leaves out the receiver at index 1, so argc counts only the real
            // arguments. Any count other than zero falls through to return 0, and Lua gets no
            // result.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                // The value at index 1 is never read here; the singleton is fetched and pushed as
                // the single return value.
                HttpClient o = HttpClient.Instance;
                pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged, and returning 0 hands Lua no results, so a
            // failed call looks to the script like a call that returned nothing.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Get(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Expected stack for four arguments: 1 receiver, 2 string, 3 boolean, 4 number, 5 Lua
            // function. A different count skips the call entirely, with no log.
            if (argc == 4)
            {
                // checkSelf reads index 1. A null instance is reported through Unity's console
                // rather than XLog, and the call ends with no results.
                HttpClient self = (HttpClient)checkSelf(l);

                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find HttpClient!!!");
                    return 0;
                }

                System.String a1;
                checkType(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                HttpCallback a4;
                // The Lua function at index 5 is wrapped by LuaDelegation into an HttpCallback, so
                // HttpClient receives an ordinary C# delegate.
                LuaDelegation.checkDelegate(l, 5, out a4);
                self.Get(a1, a2, a3, a4);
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
    static public int Post(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Post takes one more string than Get: indices 2 and 3 are strings, 4 is a boolean, 5
            // a number, and the callback moves to index 6.
            if (argc == 5)
            {
                HttpClient self = (HttpClient)checkSelf(l);

                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find HttpClient!!!");
                    return 0;
                }

                System.String a1;
                checkType(l, 2, out a1);
                System.String a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                HttpCallback a5;
                LuaDelegation.checkDelegate(l, 6, out a5);
                self.Post(a1, a2, a3, a4, a5);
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
    static public int UploadFile(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Same five-argument layout as Post: two strings, a boolean, a number, then the
            // callback at index 6.
            if (argc == 5)
            {
                HttpClient self = (HttpClient)checkSelf(l);

                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find HttpClient!!!");
                    return 0;
                }

                System.String a1;
                checkType(l, 2, out a1);
                System.String a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                HttpCallback a5;
                LuaDelegation.checkDelegate(l, 6, out a5);

                self.UploadFile(a1, a2, a3, a4, a5);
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
    static public int DownloadFile(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Again the two-string, boolean, number and callback layout, with the callback read
            // from index 6.
            if (argc == 5)
            {
                HttpClient self = (HttpClient)checkSelf(l);

                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find HttpClient!!!");
                    return 0;
                }

                System.String a1;
                checkType(l, 2, out a1);
                System.String a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                HttpCallback a5;
                LuaDelegation.checkDelegate(l, 6, out a5);
                self.DownloadFile(a1, a2, a3, a4, a5);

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
    static public int GetIpByDomainName(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // The single argument at index 2 is a string. The string returned by GetIpByDomainName
            // is pushed back to the script.
            if (argc == 1)
            {
                HttpClient self = (HttpClient)checkSelf(l);

                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find HttpClient!!!");
                    return 0;
                }

                System.String a1;
                checkType(l, 2, out a1);
                System.String o = self.GetIpByDomainName(a1);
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

    /// <summary>
    /// openTypeTable opens the HttpClient table, each addMember adds a wrapper to that open table,
    /// and closeTable finishes it. The addMember calls therefore have to stay between those two.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        openTypeTable(l, "HttpClient", "MonoBehaviour");

        addMember(l, (LuaCSFunction)GetInstance);
        addMember(l, (LuaCSFunction)Get);
        addMember(l, (LuaCSFunction)Post);
        addMember(l, (LuaCSFunction)UploadFile);
        addMember(l, (LuaCSFunction)DownloadFile);
        addMember(l, (LuaCSFunction)GetIpByDomainName);
        closeTable(l);
    }
}
