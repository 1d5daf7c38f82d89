using System.Collections.Generic;
using System.Text;

// Cleans text that players type (names, chat) of what the game's fonts and rich text can't show.
public static class FilterUtil
{
    // The text without control characters and without characters outside the Basic Multilingual Plane (emoji and the like).
    public static string FilterString(string text)
    {
        return FilterStringEx(text, null);
    }

    // As FilterString, and without the characters whose codes are in dirty.
    public static string FilterStringEx(string text, int[] dirty)
    {
        if (string.IsNullOrEmpty(text)) return text ?? "";
        HashSet<int> banned = dirty == null ? null : new HashSet<int>(dirty);
        StringBuilder sb = new StringBuilder(text.Length);
        foreach (char c in text)
        {
            if (char.IsControl(c) || char.IsSurrogate(c)) continue;
            if (banned != null && banned.Contains(c)) continue;
            sb.Append(c);
        }
        return sb.ToString();
    }
}
