using System.IO;

// Folder helpers of the resource update.
public static class XFolderTools
{
    public static bool Exists(string path) { return !string.IsNullOrEmpty(path) && Directory.Exists(path); }
}
