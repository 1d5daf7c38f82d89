/*
 * Static wrappers pass messages and format arrays straight to UnityEngine.Debug at info, warning
 * or error level; the lazily built instance holds no state.
 */
using UnityEngine;

// The game's log for Lua: each call goes to Unity's Debug log.
public class DebugManager
{
    static DebugManager instance;

    public static DebugManager GetInstance()
    {
        if (instance == null) instance = new DebugManager();
        return instance;
    }

    public static void Log(string msg) { Debug.Log(msg); }
    /// <summary>
    /// args is forwarded as the format array, so {0} takes args[0].
    /// </summary>
    public static void LogFormat(string format, object[] args) { Debug.LogFormat(format, args); }
    public static void LogWarnning(string msg) { Debug.LogWarning(msg); }
    public static void LogWarnningFormat(string format, object[] args) { Debug.LogWarningFormat(format, args); }
    public static void LogError(string msg) { Debug.LogError(msg); }
    public static void LogErrorFormat(string format, object[] args) { Debug.LogErrorFormat(format, args); }
}
