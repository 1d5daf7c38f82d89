using System.IO;
using UnityEngine;

// File helpers for Lua.
public static class FileUtil
{
    // Appends the text (UTF-8, no byte-order mark) to the file, creating it and its folder when missing; a relative path is under the persistent data path.
    public static void AppendTextToFile(string path, string text)
    {
        string full = Path.Combine(Application.persistentDataPath, path);
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(full)));
        File.AppendAllText(full, text ?? "");
    }
}
