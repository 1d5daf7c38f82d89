using System.IO;

// File helpers of the resource update.
public static class XFileTools
{
    public static bool Exists(string path) { return !string.IsNullOrEmpty(path) && File.Exists(path); }

    // Deletes the file if it is there.
    public static void Delete(string path)
    {
        if (Exists(path)) File.Delete(path);
    }
}
