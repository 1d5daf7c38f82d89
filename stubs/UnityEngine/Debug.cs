// Stand-in for Unity's Debug (UnityEngine): the log — each message is one line on the console and goes to Application.logMessageReceived.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, Text(message), null); }
        /// <summary>
        /// The context object is dropped here and in every overload that takes one; Unity uses it
        /// to highlight that object when the message is picked in the Editor console.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, Text(message), null); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args), null); }
        public static void LogFormat(Object context, string format, params object[] args) { Write(LogType.Log, string.Format(format, args), null); }

        public static void LogWarning(object message) { Write(LogType.Warning, Text(message), null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, Text(message), null); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args), null); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { Write(LogType.Warning, string.Format(format, args), null); }

        public static void LogError(object message) { Write(LogType.Error, Text(message), null); }
        public static void LogError(object message, Object context) { Write(LogType.Error, Text(message), null); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args), null); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { Write(LogType.Error, string.Format(format, args), null); }

        public static void LogException(Exception exception) { LogException(exception, null); }

        public static void LogException(Exception exception, Object context)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        static string Text(object message) { return message == null ? "Null" : message.ToString(); }

        static void Write(LogType type, string condition, string stackTrace)
        {
            Console.Out.WriteLine(condition);
            if (!Application.HasLogListeners) return;
            if (stackTrace == null)
                stackTrace = Application.GetStackTraceLogType(type) == StackTraceLogType.None ? "" : new StackTrace(2, false).ToString();
            Application.RaiseLog(condition, stackTrace, type);
        }
    }
}
