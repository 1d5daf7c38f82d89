// Replacement for KEngine's XLog (KEngine): the game's log, written through UnityEngine.Debug; LogToFile appends to a file.
using System;
using System.IO;
using UnityEngine;

namespace KEngine
{
    public class XLog
    {
        // The file LogToFile appends to; under the persistent data path unless set.
        public static string logFilePath;

        static string format(string msg, object[] args)
        {
            return args == null || args.Length == 0 ? msg : string.Format(msg, args);
        }

        public static void Logs(string msg, params object[] args) { Debug.Log(format(msg, args)); }
        public static void LogWarning(string msg, params object[] args) { Debug.LogWarning(format(msg, args)); }
        public static void LogError(string msg, params object[] args) { Debug.LogError(format(msg, args)); }

        public static void LogToFile(string msg)
        {
            string path = logFilePath ?? Path.Combine(Application.persistentDataPath, "log.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.AppendAllText(path, msg + Environment.NewLine);
        }

        // Milliseconds since the Unix epoch.
        public static long MillisecondNow()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
