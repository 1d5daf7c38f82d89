/*
 * Exposes UnityWebRequest to Lua through SLua as a set of static callbacks. Each one reads its
 * arguments from the Lua stack, calls the matching Unity factory, static helper, property or
 * method, and pushes any result back. Every callback counts the arguments after stack slot 1 and
 * picks an overload by that count; where counts collide, the Lua type at slot 3 decides. It
 * returns how many values Lua receives. Instance callbacks first fetch the request with checkSelf
 * and stop with a logged error when it is null. Exceptions never reach Lua: they are logged and
 * the callback returns 0. reg publishes the callbacks in a table named UnityWebRequest.
 */
using System;
using SLua;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Scripting;
/// <summary>
/// The class keeps no state: it holds only static callbacks and reg. Preserve keeps Unity's managed
/// code stripping from removing them, because they are reached through delegates handed to Lua
/// rather than through direct C# calls.
/// </summary>
[Preserve]
public class Lua_UnityEngine_Networking_UnityWebRequest_Auto : LuaObject
{
    /// <summary>
    /// Lua binding for UnityWebRequest.Get. MonoPInvokeCallback lets native Lua code call this
    /// static method under ahead-of-time compilation such as IL2CPP. It takes exactly one argument,
    /// the URL at slot 2, pushes the new request and returns 1. Any other argument count returns 0
    /// without logging, so Lua sees no result at all.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Get(IntPtr l)
    {
        try
        {
            // Slot 1 is never read as an argument here, so subtracting 1 gives the count of real
            // arguments from slot 2 up. Example: a call carrying one URL leaves 2 values on the
            // stack, top is 2, and _g is 1, which selects the branch below.
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.String url;
                // The URL is converted from slot 2. Any exception thrown while reading it or while
                // Unity builds the request is handled by the catch below.
                LuaObject.checkType(l, 2, out url);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Get(url);
                // Nothing in this binding disposes the request it creates. Releasing it is left to
                // the Lua side, for example through the Dispose binding further down.
                LuaObject.pushValue(l, _o);
                return 1;
            }
        }
        catch (Exception e)
        {
             // Only the exception message is logged, not its stack trace. Returning 0 leaves Lua
             // with no results, so a failed call reads like a call that returned nil.
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        // Reached when the argument count matches no branch. Unlike the exception path, nothing is
        // logged here.
        return 0;
    }

    /// <summary>
    /// Lua binding for UnityWebRequest.Delete, with the same single-argument shape as Get. It reads
    /// one URI string at slot 2 and pushes one request. It returns 0 on a count mismatch or an
    /// exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Delete(IntPtr l)
    {
        try
        {
            // A call with no URI gives _g 0, and one with an extra argument gives _g 2. Both skip
            // the branch and end at the silent return 0.
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Delete(uri);
                LuaObject.pushValue(l, _o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for UnityWebRequest.Head, which creates a request for a HEAD call to the URI at
    /// slot 2 and pushes it. As with Get and Delete, extra or missing arguments return 0 with
    /// nothing logged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Head(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Head(uri);
                LuaObject.pushValue(l, _o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for the UnityWebRequest.GetAssetBundle overloads. One argument selects the
    /// URI-only form, and two select URI plus CRC. With three arguments, the Lua value at slot 3
    /// chooses between a CachedAssetBundle, a Hash128 and a numeric version, each followed by a CRC
    /// at slot 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetAssetBundle(IntPtr l)
    {
        try
        {
            // Overloads are told apart first by count. Only the three-argument group also needs
            // matchType, because three of Unity's overloads share that arity.
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(uri);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 2)
            {
                // Unlike the three-argument cases, slot 3 is not type-tested before it is read as
                // a UInt32 CRC. Whatever Lua passed second is handed to checkType as a CRC.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.UInt32 crc;
                LuaObject.checkType(l, 3, out crc);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(uri, crc);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 3 && matchType(l, 3, typeof(UnityEngine.CachedAssetBundle)))
            {
                // Chosen only when matchType reports slot 3 as a CachedAssetBundle. It is read
                // with checkValueType, the accessor this file uses for struct arguments, and the
                // CRC then comes from slot 4.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                UnityEngine.CachedAssetBundle cachedAssetBundle;
                LuaObject.checkValueType<UnityEngine.CachedAssetBundle>(l, 3, out cachedAssetBundle);
                System.UInt32 crc;
                LuaObject.checkType(l, 4, out crc);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(uri, cachedAssetBundle, crc);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 3 && matchType(l, 3, typeof(UnityEngine.Hash128)))
            {
                // Reached when slot 3 is a Hash128 rather than a CachedAssetBundle. The hash and
                // the CRC from slot 4 go to the hash-keyed overload.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                UnityEngine.Hash128 hash;
                LuaObject.checkValueType<UnityEngine.Hash128>(l, 3, out hash);
                System.UInt32 crc;
                LuaObject.checkType(l, 4, out crc);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(uri, hash, crc);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 3 && matchType(l, 3, typeof(System.UInt32)))
            {
                // The numeric version case is tested last. A three-argument call whose slot 3
                // matches none of the three types falls through all branches and returns 0 without
                // a log entry.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.UInt32 version;
                LuaObject.checkType(l, 3, out version);
                System.UInt32 crc;
                LuaObject.checkType(l, 4, out crc);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.GetAssetBundle(uri, version, crc);
                LuaObject.pushValue(l, _o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for UnityWebRequest.Put with exactly two arguments, a URI at slot 2 and a body
    /// at slot 3. The body's Lua type chooses between the string and byte-array overloads, with the
    /// string tested first. Any other body type, or any other count, returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Put(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 2 && matchType(l, 3, typeof(System.String)))
            {
                // The string body is passed to Unity as-is. Unity turns it into the upload data.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.String bodyString;
                LuaObject.checkType(l, 3, out bodyString);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Put(uri, bodyString);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 2 && matchType(l, 3, typeof(System.Byte[])))
            {
                // checkArray builds the byte array from the Lua value at slot 3, the accessor this
                // file uses for every array argument.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.Byte[] bodyData;
                LuaObject.checkArray(l, 3, out bodyData);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Put(uri, bodyData);
                LuaObject.pushValue(l, _o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for the UnityWebRequest.Post overloads. For two arguments, slot 3 is tested in a
    /// fixed order: a list of IMultipartFormSection, a string-to-string Dictionary, a string, then
    /// a WWWForm. The first match wins. A three-argument call is always read as URI, section list
    /// and boundary bytes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Post(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            // Keep this order in mind when editing. If several matchType checks could accept the
            // same Lua value, only the earliest branch is ever used.
            if (_g == 2 && matchType(l, 3, typeof(System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection>)))
            {
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> multipartFormSections;
                LuaObject.checkType(l, 3, out multipartFormSections);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Post(uri, multipartFormSections);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 2 && matchType(l, 3, typeof(System.Collections.Generic.Dictionary<System.String, System.String>)))
            {
                // The dictionary becomes a simple form, encoded the same way as by
                // SerializeSimpleForm below.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.Collections.Generic.Dictionary<System.String, System.String> formFields;
                LuaObject.checkType(l, 3, out formFields);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Post(uri, formFields);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 2 && matchType(l, 3, typeof(System.String)))
            {
                // A raw string body is the third choice. It is reached only when slot 3 is neither
                // a section list nor a dictionary.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.String postData;
                LuaObject.checkType(l, 3, out postData);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Post(uri, postData);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 2 && matchType(l, 3, typeof(UnityEngine.WWWForm)))
            {
                // A WWWForm is tested last, so a two-argument call whose body matches none of the
                // four types returns 0 silently.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                UnityEngine.WWWForm formData;
                LuaObject.checkType(l, 3, out formData);
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Post(uri, formData);
                LuaObject.pushValue(l, _o);
                return 1;
            }
            else if (_g == 3)
            {
                // This branch has no matchType guard. Slot 3 is read as the section list and slot
                // 4 as the boundary bytes, and any exception from reading them is logged by the
                // catch.
                System.String uri;
                LuaObject.checkType(l, 2, out uri);
                System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> multipartFormSections;
                LuaObject.checkType(l, 3, out multipartFormSections);
                System.Byte[] boundary;
                LuaObject.checkArray(l, 4, out boundary);
                // The boundary bytes can come from the GenerateBoundary binding, so Lua can build
                // the same multipart body with Post or with SerializeFormSections.
                UnityEngine.Networking.UnityWebRequest _o = UnityEngine.Networking.UnityWebRequest.Post(uri, multipartFormSections, boundary);
                LuaObject.pushValue(l, _o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for UnityWebRequest.EscapeURL, which pushes the escaped string. One argument
    /// uses Unity's default encoding. Two arguments add a System.Text.Encoding object from slot 3,
    /// which the Lua side must hold as a C# object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int EscapeURL(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.String s;
                LuaObject.checkType(l, 2, out s);
                System.String o = UnityEngine.Networking.UnityWebRequest.EscapeURL(s);
                LuaObject.pushValue(l, o);
                return 1;
            }
            else if (_g == 2)
            {
                System.String s;
                LuaObject.checkType(l, 2, out s);
                // This local e and the catch variable e live in separate scopes, so the names do
                // not clash.
                System.Text.Encoding e;
                LuaObject.checkType(l, 3, out e);
                System.String o = UnityEngine.Networking.UnityWebRequest.EscapeURL(s, e);
                LuaObject.pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for UnityWebRequest.UnEscapeURL. It accepts the same shapes as EscapeURL: the
    /// string alone, or the string plus an Encoding at slot 3. It pushes the decoded string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int UnEscapeURL(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.String s;
                LuaObject.checkType(l, 2, out s);
                System.String o = UnityEngine.Networking.UnityWebRequest.UnEscapeURL(s);
                LuaObject.pushValue(l, o);
                return 1;
            }
            else if (_g == 2)
            {
                // The two-argument form decodes with the given encoding. A string escaped with one
                // encoding should be unescaped with the same one to get back the original text.
                System.String s;
                LuaObject.checkType(l, 2, out s);
                System.Text.Encoding e;
                LuaObject.checkType(l, 3, out e);
                System.String o = UnityEngine.Networking.UnityWebRequest.UnEscapeURL(s, e);
                LuaObject.pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding that turns a list of form sections and a boundary into multipart body bytes and
    /// pushes the byte array. It needs exactly two arguments. The list sits at slot 2 here, not
    /// slot 3 as in Post, because there is no URI.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SerializeFormSections(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 2)
            {
                // Neither argument is type-tested. A wrong value surfaces through the catch and
                // returns 0.
                System.Collections.Generic.List<UnityEngine.Networking.IMultipartFormSection> multipartFormSections;
                LuaObject.checkType(l, 2, out multipartFormSections);
                System.Byte[] boundary;
                LuaObject.checkArray(l, 3, out boundary);
                System.Byte[] o = UnityEngine.Networking.UnityWebRequest.SerializeFormSections(multipartFormSections, boundary);
                LuaObject.pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for GenerateBoundary. It takes no arguments and pushes newly generated boundary
    /// bytes, and any argument makes it return 0. The result fits the boundary parameter of Post
    /// and SerializeFormSections.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GenerateBoundary(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                System.Byte[] o = UnityEngine.Networking.UnityWebRequest.GenerateBoundary();
                LuaObject.pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for SerializeSimpleForm. It encodes the string-to-string dictionary at slot 2 as
    /// form body bytes and pushes them. It needs exactly one argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SerializeSimpleForm(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                System.Collections.Generic.Dictionary<System.String, System.String> formFields;
                LuaObject.checkType(l, 2, out formFields);
                System.Byte[] o = UnityEngine.Networking.UnityWebRequest.SerializeSimpleForm(formFields);
                LuaObject.pushValue(l, o);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for disposeDownloadHandlerOnDispose. Instance callbacks take the request from
    /// checkSelf, so _g counts only the arguments after the receiver, and a getter needs 0. When
    /// this flag is true, disposing the request also disposes its download handler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDisposeDownloadHandlerOnDispose(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                // The cast requires checkSelf to return a UnityWebRequest or null. Any other
                // object type throws InvalidCastException, which the catch logs.
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                // A null receiver is logged with the callback's name, so the failing Lua call can
                // be traced, and 0 results are returned.
                if (o == null)
                {
                    KEngine.XLog.LogError("GetDisposeDownloadHandlerOnDispose:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.disposeDownloadHandlerOnDispose;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for disposeDownloadHandlerOnDispose. It takes one boolean at slot 2, so _g must be 1.
    /// The receiver is fetched before the value is read, so a missing request is reported even when
    /// the value is also bad.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetDisposeDownloadHandlerOnDispose(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetDisposeDownloadHandlerOnDispose:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean v;
                LuaObject.checkType(l, 2, out v);
                o.disposeDownloadHandlerOnDispose = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for disposeUploadHandlerOnDispose, the upload-side counterpart of the flag above. It
    /// takes no arguments besides the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDisposeUploadHandlerOnDispose(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetDisposeUploadHandlerOnDispose:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.disposeUploadHandlerOnDispose;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for disposeUploadHandlerOnDispose, which takes one boolean at slot 2. Together with
    /// the download flag, it decides what the Dispose binding also releases.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetDisposeUploadHandlerOnDispose(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetDisposeUploadHandlerOnDispose:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean v;
                LuaObject.checkType(l, 2, out v);
                o.disposeUploadHandlerOnDispose = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for Dispose on the request. It takes no arguments. If the two dispose flags are
    /// set, the attached handlers are released with it. Lua should not use the request object after
    /// this call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Dispose(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("Dispose:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                o.Dispose();
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Starts the request and pushes the UnityWebRequestAsyncOperation, which Lua can poll or wait
    /// on. Method, URL, headers, timeout and handlers must be set before this call. Afterwards
    /// isModifiable turns false and Unity throws on such changes, which the setters here log and
    /// answer with 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SendWebRequest(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SendWebRequest:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                UnityEngine.Networking.UnityWebRequestAsyncOperation ret = o.SendWebRequest();
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for Abort, which stops a request that is in progress. It takes no arguments
    /// besides the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int Abort(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("Abort:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                o.Abort();
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the request's HTTP verb, pushed as a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetMethod(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetMethod:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String ret = o.method;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for the HTTP verb, read as a string from slot 2. It only succeeds while the request
    /// is still modifiable, that is, before SendWebRequest.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetMethod(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetMethod:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String v;
                LuaObject.checkType(l, 2, out v);
                o.method = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the error text of the request. There is no setter, because Unity fills this value
    /// itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetError(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetError:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String ret = o.error;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for useHttpContinue, the flag that controls the HTTP Expect: 100-continue behaviour.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetUseHttpContinue(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetUseHttpContinue:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.useHttpContinue;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for useHttpContinue from a boolean at slot 2. Like the other request options, it must
    /// be set before the request is sent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetUseHttpContinue(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetUseHttpContinue:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean v;
                LuaObject.checkType(l, 2, out v);
                o.useHttpContinue = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the request's URL string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetUrl(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetUrl:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String ret = o.url;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for the URL, read as a string from slot 2. Setting it after SendWebRequest throws
    /// inside Unity, and the catch logs the message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetUrl(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetUrl:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String v;
                LuaObject.checkType(l, 2, out v);
                o.url = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the HTTP status code, read as Int64 from Unity and pushed as-is. It becomes
    /// meaningful once a response has arrived.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetResponseCode(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetResponseCode:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Int64 ret = o.responseCode;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for upload progress as a Single. Lua can poll it while the async operation from
    /// SendWebRequest is running.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetUploadProgress(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetUploadProgress:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Single ret = o.uploadProgress;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for isModifiable. Lua can test it before calling any setter, to avoid the logged
    /// failure when the request was already sent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetIsModifiable(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetIsModifiable:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.isModifiable;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for isDone. It turns true when the request has finished, with or without an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetIsDone(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetIsDone:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.isDone;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for isNetworkError, which Unity sets for transport-level failures rather than HTTP
    /// status errors.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetIsNetworkError(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetIsNetworkError:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.isNetworkError;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for isHttpError, which Unity sets when the server answered with an error status. Lua
    /// usually checks it together with the network flag above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetIsHttpError(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetIsHttpError:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.isHttpError;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for download progress as a Single, the download counterpart of GetUploadProgress.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDownloadProgress(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetDownloadProgress:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Single ret = o.downloadProgress;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the count of bytes sent so far, read as UInt64 from Unity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetUploadedBytes(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetUploadedBytes:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.UInt64 ret = o.uploadedBytes;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the count of bytes received so far, read as UInt64 from Unity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDownloadedBytes(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetDownloadedBytes:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.UInt64 ret = o.downloadedBytes;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the redirect limit as Int32.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetRedirectLimit(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetRedirectLimit:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Int32 ret = o.redirectLimit;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for the redirect limit from slot 2. As with the other options, it has to be set
    /// before sending.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetRedirectLimit(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetRedirectLimit:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Int32 v;
                LuaObject.checkType(l, 2, out v);
                o.redirectLimit = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for chunkedTransfer, the flag that controls chunked transfer encoding for the upload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetChunkedTransfer(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetChunkedTransfer:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean ret = o.chunkedTransfer;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for chunkedTransfer from a boolean at slot 2. It must be set while the request is
    /// still modifiable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetChunkedTransfer(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetChunkedTransfer:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Boolean v;
                LuaObject.checkType(l, 2, out v);
                o.chunkedTransfer = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for GetRequestHeader. Unlike the property getters, it takes one argument, the
    /// header name at slot 2, so _g must be 1. It pushes the value currently set for that header.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetRequestHeader(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetRequestHeader:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String name;
                LuaObject.checkType(l, 2, out name);
                System.String ret = o.GetRequestHeader(name);
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for SetRequestHeader, which takes a name at slot 2 and a value at slot 3, so _g
    /// must be 2. Unity rejects header changes once the request is sent, and that failure is logged
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetRequestHeader(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 2)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetRequestHeader:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String name;
                LuaObject.checkType(l, 2, out name);
                System.String value;
                LuaObject.checkType(l, 3, out value);
                o.SetRequestHeader(name, value);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for GetResponseHeader, which looks up one response header by the name at slot 2
    /// and pushes its value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetResponseHeader(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetResponseHeader:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.String name;
                LuaObject.checkType(l, 2, out name);
                System.String ret = o.GetResponseHeader(name);
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Lua binding for GetResponseHeaders, which pushes all response headers as one
    /// string-to-string Dictionary. It is useful after isDone becomes true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetResponseHeaders(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetResponseHeaders:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Collections.Generic.Dictionary<System.String, System.String> ret = o.GetResponseHeaders();
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the attached UploadHandler object, the source of the request body.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetUploadHandler(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetUploadHandler:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                UnityEngine.Networking.UploadHandler ret = o.uploadHandler;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for the UploadHandler at slot 2. It replaces the body source and must be called
    /// before SendWebRequest. Whether the handler is released later depends on
    /// disposeUploadHandlerOnDispose.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetUploadHandler(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetUploadHandler:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                UnityEngine.Networking.UploadHandler v;
                LuaObject.checkType(l, 2, out v);
                o.uploadHandler = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the attached DownloadHandler. Lua reads the received data through this object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetDownloadHandler(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetDownloadHandler:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                UnityEngine.Networking.DownloadHandler ret = o.downloadHandler;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for the DownloadHandler at slot 2. It must be called before sending. Whether
    /// disposing the request also releases the handler depends on disposeDownloadHandlerOnDispose.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetDownloadHandler(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetDownloadHandler:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                UnityEngine.Networking.DownloadHandler v;
                LuaObject.checkType(l, 2, out v);
                o.downloadHandler = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Getter for the timeout, pushed as Int32.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int GetTimeout(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 0)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("GetTimeout:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Int32 ret = o.timeout;
                LuaObject.pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Setter for the timeout from an integer at slot 2. Example: with the receiver at slot 1 and
    /// 30 at slot 2, top is 2 and _g is 1, so the value is applied. A missing value gives _g 0 and
    /// returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [PreserveAttribute]
    static public int SetTimeout(IntPtr l)
    {
        try
        {
            int _g = LuaDLL.lua_gettop(l) - 1;
            if (_g == 1)
            {
                UnityEngine.Networking.UnityWebRequest o = (UnityEngine.Networking.UnityWebRequest)checkSelf(l);
                if (o == null)
                {
                    KEngine.XLog.LogError("SetTimeout:Can't find UnityEngine.Networking.UnityWebRequest!!!");
                    return 0;
                }
                System.Int32 v;
                LuaObject.checkType(l, 2, out v);
                o.timeout = v;
                return 1;
            }
        }
        catch (Exception e)
        {
             KEngine.XLog.LogError(e.Message);
             return 0;
        }

        return 0;
    }

    /// <summary>
    /// Publishes the callbacks to a Lua state. It has to run before Lua code uses the
    /// UnityWebRequest table, and it is the only member here that is not itself a Lua callback.
    /// </summary>
    [PreserveAttribute]
    static public void reg(IntPtr l)
    {
		// openTypeTable must come before every addMember call, and closeTable after the last one.
		// The table is named UnityWebRequest, with an empty second argument.
		LuaObject.openTypeTable(l, "UnityWebRequest", string.Empty);
        // Every callback defined in this class is added, in the order it is declared. A new
        // binding has to be added here as well, or Lua cannot reach it.
        LuaObject.addMember(l, Get);
        LuaObject.addMember(l, Delete);
        LuaObject.addMember(l, Head);
        LuaObject.addMember(l, GetAssetBundle);
        LuaObject.addMember(l, Put);
        LuaObject.addMember(l, Post);
        LuaObject.addMember(l, EscapeURL);
        LuaObject.addMember(l, UnEscapeURL);
        LuaObject.addMember(l, SerializeFormSections);
        LuaObject.addMember(l, GenerateBoundary);
        LuaObject.addMember(l, SerializeSimpleForm);
        LuaObject.addMember(l, GetDisposeDownloadHandlerOnDispose);
        LuaObject.addMember(l, SetDisposeDownloadHandlerOnDispose);
        LuaObject.addMember(l, GetDisposeUploadHandlerOnDispose);
        LuaObject.addMember(l, SetDisposeUploadHandlerOnDispose);
        LuaObject.addMember(l, Dispose);
        LuaObject.addMember(l, SendWebRequest);
        LuaObject.addMember(l, Abort);
        LuaObject.addMember(l, GetMethod);
        LuaObject.addMember(l, SetMethod);
        LuaObject.addMember(l, GetError);
        LuaObject.addMember(l, GetUseHttpContinue);
        LuaObject.addMember(l, SetUseHttpContinue);
        LuaObject.addMember(l, GetUrl);
        LuaObject.addMember(l, SetUrl);
        LuaObject.addMember(l, GetResponseCode);
        LuaObject.addMember(l, GetUploadProgress);
        LuaObject.addMember(l, GetIsModifiable);
        LuaObject.addMember(l, GetIsDone);
        LuaObject.addMember(l, GetIsNetworkError);
        LuaObject.addMember(l, GetIsHttpError);
        LuaObject.addMember(l, GetDownloadProgress);
        LuaObject.addMember(l, GetUploadedBytes);
        LuaObject.addMember(l, GetDownloadedBytes);
        LuaObject.addMember(l, GetRedirectLimit);
        LuaObject.addMember(l, SetRedirectLimit);
        LuaObject.addMember(l, GetChunkedTransfer);
        LuaObject.addMember(l, SetChunkedTransfer);
        LuaObject.addMember(l, GetRequestHeader);
        LuaObject.addMember(l, SetRequestHeader);
        LuaObject.addMember(l, GetResponseHeader);
        LuaObject.addMember(l, GetResponseHeaders);
        LuaObject.addMember(l, GetUploadHandler);
        LuaObject.addMember(l, SetUploadHandler);
        LuaObject.addMember(l, GetDownloadHandler);
        LuaObject.addMember(l, SetDownloadHandler);
        LuaObject.addMember(l, GetTimeout);
        LuaObject.addMember(l, SetTimeout);
		// Finishes the type table opened above. Members added after this line would not be part of
		// it.
		LuaObject.closeTable(l);
    }
}
