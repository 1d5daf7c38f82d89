// Stand-in for Unity's StackTraceLogType (UnityEngine): how much stack trace a log message of a kind carries.
namespace UnityEngine
{
    public enum StackTraceLogType
    {
        None = 0,
        ScriptOnly = 1,
        Full = 2,
    }
}
