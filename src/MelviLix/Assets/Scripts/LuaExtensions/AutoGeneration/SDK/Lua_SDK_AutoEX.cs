/*
 * Exposes the static members of the SDK class to Lua through SLua. Each handler counts the values
 * Lua passed, reads any arguments from the Lua stack, calls the matching SDK member and pushes any
 * result back. reg builds a Lua type table named SDK and adds every handler to it between
 * openTypeTable and closeTable, so reg has to run on a Lua state before scripts can call these
 * handlers. Every handler accepts exactly one argument count, never reads stack slot 1 and takes
 * its real arguments from slot 2 onward. A wrong count, or any exception, gives Lua zero results
 * instead of a Lua error, and the exception's message goes to XLog.
 */
using SLua;
using System;
using UnityEngine;
using KEngine;

/*
* 该文件为自动生成，不要手动修改
*/

[UnityEngine.Scripting.Preserve]
public class Lua_SDK_AutoEX : LuaObject
{

/// <summary>
/// MonoPInvokeCallback lets native Lua call this method as a C function under AOT builds, and
/// Preserve stops Unity's code stripping from removing it, since it is reached only through the
/// delegate added in reg. The stack must hold exactly one value, the unread slot 1, and the
/// AndroidJavaObject from SDK.CurrentActivity becomes the one Lua result.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int CurrentActivity(IntPtr l) {
    try {
        // lua_gettop is the number of values Lua passed. A colon call such as
        // SDK:CurrentActivity() passes the table itself, giving 1, while a dot call with no
        // arguments gives 0 and fails the check.
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            UnityEngine.AndroidJavaObject o = SDK.CurrentActivity();
            // pushValue, from the LuaObject base, converts the value for Lua and puts it on top of
            // the stack, and returning 1 tells Lua to take that one value as the result.
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        // Only the message is logged, with no stack trace. Returning 0 gives the Lua caller no
        // values rather than raising, so a failure looks like a nil result on the Lua side.
        XLog.LogError(e.Message);
        return 0;
    }
    // Reached whenever the count is not 1: SDK.CurrentActivity is not called and Lua receives no
    // values.
    return 0;
}

/// <summary>
/// Forwards to SDK.ExitGame with no arguments, and only when slot 1 is the sole value on the stack.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int ExitGame(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.ExitGame();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Same one-value contract as ExitGame, but it calls SDK.ExitApplication and not ExitGame.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int ExitApplication(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.ExitApplication();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.RestartApplication. Any exception thrown during that call is caught below and
/// logged.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int RestartApplication(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.RestartApplication();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// A separate entry for SDK.RestartApplicationNew. It shares no code with RestartApplication here,
/// apart from the common handler pattern.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int RestartApplicationNew(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.RestartApplicationNew();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// The string from SDK.GetPackageName is pushed as the single result, so a null or failing call
/// comes back to Lua as nil or as no value.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetPackageName(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            string o = SDK.GetPackageName();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes the string that SDK.GetBasebandVer returns as the one result when the stack holds only
/// slot 1.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetBasebandVer(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            string o = SDK.GetBasebandVer();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Returns SDK.GetAppId's string to Lua. Like every getter here, it needs the colon call so the
/// count is 1.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetAppId(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            string o = SDK.GetAppId();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// The result is an int, so Lua receives a number here, while GetAppVersionName returns a string.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetAppVersion(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            int o = SDK.GetAppVersion();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// String counterpart of GetAppVersion, read from SDK.GetAppVersionName and pushed as one Lua
/// string.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetAppVersionName(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            string o = SDK.GetAppVersionName();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Also returns an int, but from SDK.GetAppVersionCode, a different member than GetAppVersion. This
/// handler does not relate the two values.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetAppVersionCode(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            int o = SDK.GetAppVersionCode();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes SDK.GetAppName's string as the only result.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetAppName(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            string o = SDK.GetAppName();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes SDK.GetDeviceId's string. Any exception from the SDK call gives Lua no value rather than
/// an error.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetDeviceId(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            string o = SDK.GetDeviceId();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// No value from SDK.GetOrientation is pushed back to Lua. The handler only triggers the call.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int GetOrientation(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.GetOrientation();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Expects a count of 2, slot 1 plus a Lua function in slot 2. checkDelegate turns that function
/// into an SDKCallback before SDK.SetSdkCallback receives it.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int SetSdkCallback(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 2)
        {
            SDKCallback a1;
            // The delegate wraps the Lua function at slot 2, so that function can be called from
            // C# after this handler has returned.
            LuaDelegation.checkDelegate(l,2,out a1);
            SDK.SetSdkCallback(a1);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Returns the AndroidJavaClass from SDK.PushNotificationCenter to Lua as a single value.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationCenter(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            UnityEngine.AndroidJavaClass o = SDK.PushNotificationCenter();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.PushNotificationActive with no arguments.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationActive(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.PushNotificationActive();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.PushNotificationRemoveAll with no arguments. It accepts only the single-value
/// stack.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationRemoveAll(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.PushNotificationRemoveAll();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Needs a count of exactly 5: slot 1 plus four strings in slots 2 to 5, passed in that order as a1
/// to a4. With only three strings the count is 4, the branch is skipped and nothing is scheduled.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationAddAtNextTime(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 5)
        {
            System.String a1;
            // checkType reads the value at the given stack index into the out variable. Slot
            // numbers start at 2 because slot 1 is never used as an argument.
            checkType(l,2,out a1);
            System.String a2;
            checkType(l,3,out a2);
            System.String a3;
            checkType(l,4,out a3);
            System.String a4;
            checkType(l,5,out a4);
            SDK.PushNotificationAddAtNextTime(a1,a2,a3,a4);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Count 4 is slot 1, an Int32 at slot 2 and strings at slots 3 and 4. Calling
/// SDK:PushNotificationAddSinceTime(60, "a", "b") gives a1 = 60, a2 = "a" and a3 = "b".
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationAddSinceTime(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 4)
        {
            System.Int32 a1;
            checkType(l,2,out a1);
            System.String a2;
            checkType(l,3,out a2);
            System.String a3;
            checkType(l,4,out a3);
            SDK.PushNotificationAddSinceTime(a1,a2,a3);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Count 3: two strings from slots 2 and 3 go to SDK.PushNotificationSetInvalidTimeInterval in
/// stack order.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationSetInvalidTimeInterval(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 3)
        {
            System.String a1;
            checkType(l,2,out a1);
            System.String a2;
            checkType(l,3,out a2);
            SDK.PushNotificationSetInvalidTimeInterval(a1,a2);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Count 2: the one string in slot 2 becomes the argument to SDK.PushNotificationSetSoundName.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int PushNotificationSetSoundName(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 2)
        {
            System.String a1;
            checkType(l,2,out a1);
            SDK.PushNotificationSetSoundName(a1);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Same layout as SetSdkCallback, a Lua function in slot 2 turned into an SDKCallback, but it is
/// handed to SDK.SetPushNotificationCallback.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int SetPushNotificationCallback(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 2)
        {
            SDKCallback a1;
            LuaDelegation.checkDelegate(l,2,out a1);
            SDK.SetPushNotificationCallback(a1);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes the AndroidJavaClass that SDK.CameraManager returns as the one result.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int CameraManager(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            UnityEngine.AndroidJavaClass o = SDK.CameraManager();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Count 6 is slot 1, a string at slot 2, three Int32 values at slots 3 to 5 and a Lua function at
/// slot 6 that becomes an SDKCallback. For example, SDK:OpenAlbum("x", 1, 2, 3, f) maps to a1 =
/// "x", a2 = 1, a3 = 2, a4 = 3, a5 = f.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int OpenAlbum(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 6)
        {
            System.String a1;
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            System.Int32 a3;
            checkType(l,4,out a3);
            System.Int32 a4;
            checkType(l,5,out a4);
            SDKCallback a5;
            LuaDelegation.checkDelegate(l,6,out a5);
            SDK.OpenAlbum(a1,a2,a3,a4,a5);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Reads the same six-value layout as OpenAlbum, a string, three ints and a callback, and forwards
/// them to SDK.OpenCamera.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int OpenCamera(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 6)
        {
            System.String a1;
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            System.Int32 a3;
            checkType(l,4,out a3);
            System.Int32 a4;
            checkType(l,5,out a4);
            SDKCallback a5;
            LuaDelegation.checkDelegate(l,6,out a5);
            SDK.OpenCamera(a1,a2,a3,a4,a5);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Returns an AndroidJavaObject, while VoicePlayer below returns an AndroidJavaClass. Each is
/// pushed through pushValue.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int VoiceRecorder(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            UnityEngine.AndroidJavaObject o = SDK.VoiceRecorder();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes the AndroidJavaClass from SDK.VoicePlayer as the one result.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int VoicePlayer(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            UnityEngine.AndroidJavaClass o = SDK.VoicePlayer();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// The bool from SDK.IsSpeechInitSuccess reaches Lua as a boolean. A wrong count returns no value,
/// which a Lua caller sees as nil.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int IsSpeechInitSuccess(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            bool o = SDK.IsSpeechInitSuccess();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.InitSpeechRecognizer with no arguments. This handler does not check
/// IsSpeechInitSuccess.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int InitSpeechRecognizer(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.InitSpeechRecognizer();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Count 2: the string in slot 2 is passed to SDK.StartSpeechListening.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int StartSpeechListening(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 2)
        {
            System.String a1;
            checkType(l,2,out a1);
            SDK.StartSpeechListening(a1);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.StopSpeechListening with no arguments.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int StopSpeechListening(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.StopSpeechListening();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.CancelSpeechListening, a separate SDK member from StopSpeechListening.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int CancelSpeechListening(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.CancelSpeechListening();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes the bool from SDK.IsSpeechListening as a Lua boolean.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int IsSpeechListening(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            bool o = SDK.IsSpeechListening();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Count 2: the string in slot 2 goes to SDK.StartSpeechPlay.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int StartSpeechPlay(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 2)
        {
            System.String a1;
            checkType(l,2,out a1);
            SDK.StartSpeechPlay(a1);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Forwards to SDK.StopSpeechPlay with no arguments.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int StopSpeechPlay(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            SDK.StopSpeechPlay();
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Pushes the bool from SDK.IsSpeechPlaying as the single result.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int IsSpeechPlaying(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 1)
        {
            bool o = SDK.IsSpeechPlaying();
            pushValue(l,o);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Converts the Lua function in slot 2 into an SDKCallback for SDK.SetSpeechCallback. The count
/// must be exactly 2, as with the other setters.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.Preserve]
static public int SetSpeechCallback(IntPtr l) {
    try {
        int count = LuaDLL.lua_gettop(l);
        if(count == 2)
        {
            SDKCallback a1;
            LuaDelegation.checkDelegate(l,2,out a1);
            SDK.SetSpeechCallback(a1);
            return 1;
        }
    }
    catch(Exception e) {
        XLog.LogError(e.Message);
        return 0;
    }
    return 0;
}

/// <summary>
/// Builds the Lua side of the binding on state l. openTypeTable opens a table named SDK with
/// "MonoBehaviour" given as its parent. Each addMember adds one handler to that open table, and
/// closeTable finishes it, so any new handler must be added between the two calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
static public void reg(IntPtr l) {
    openTypeTable(l,"SDK","MonoBehaviour");
        addMember(l, CurrentActivity);
        addMember(l, ExitGame);
        addMember(l, ExitApplication);
        addMember(l, RestartApplication);
        addMember(l, RestartApplicationNew);
        addMember(l, GetPackageName);
        addMember(l, GetBasebandVer);
        addMember(l, GetAppId);
        addMember(l, GetAppVersion);
        addMember(l, GetAppVersionName);
        addMember(l, GetAppVersionCode);
        addMember(l, GetAppName);
        addMember(l, GetDeviceId);
        addMember(l, GetOrientation);
        addMember(l, SetSdkCallback);
        addMember(l, PushNotificationCenter);
        addMember(l, PushNotificationActive);
        addMember(l, PushNotificationRemoveAll);
        addMember(l, PushNotificationAddAtNextTime);
        addMember(l, PushNotificationAddSinceTime);
        addMember(l, PushNotificationSetInvalidTimeInterval);
        addMember(l, PushNotificationSetSoundName);
        addMember(l, SetPushNotificationCallback);
        addMember(l, CameraManager);
        addMember(l, OpenAlbum);
        addMember(l, OpenCamera);
        addMember(l, VoiceRecorder);
        addMember(l, VoicePlayer);
        addMember(l, IsSpeechInitSuccess);
        addMember(l, InitSpeechRecognizer);
        addMember(l, StartSpeechListening);
        addMember(l, StopSpeechListening);
        addMember(l, CancelSpeechListening);
        addMember(l, IsSpeechListening);
        addMember(l, StartSpeechPlay);
        addMember(l, StopSpeechPlay);
        addMember(l, IsSpeechPlaying);
        addMember(l, SetSpeechCallback);
    // closeTable ends the table opened above. A handler written above but not added here cannot be
    // reached from Lua.
    closeTable(l);
}
}
