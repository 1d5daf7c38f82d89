// Stand-in for Unity's ColorUtility (UnityEngine): colors from and to HTML strings ("#RGB", "#RRGGBB", "#RGBA", "#RRGGBBAA", names).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class ColorUtility
    {
        static readonly Dictionary<string, string> s_Named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "red", "FF0000" }, { "cyan", "00FFFF" }, { "blue", "0000FF" }, { "darkblue", "0000A0" }, { "lightblue", "ADD8E6" },
            { "purple", "800080" }, { "yellow", "FFFF00" }, { "lime", "00FF00" }, { "fuchsia", "FF00FF" }, { "white", "FFFFFF" },
            { "silver", "C0C0C0" }, { "grey", "808080" }, { "black", "000000" }, { "orange", "FFA500" }, { "brown", "A52A2A" },
            { "maroon", "800000" }, { "green", "008000" }, { "olive", "808000" }, { "navy", "000080" }, { "teal", "008080" },
            { "aqua", "00FFFF" }, { "magenta", "FF00FF" },
        };

        // Case insensitive; alpha defaults to FF. False (and a clear color) for anything else.
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0f, 0f, 0f, 0f);
            if (string.IsNullOrEmpty(htmlString)) return false;
            string hex;
            if (htmlString[0] != '#')
            {
                if (!s_Named.TryGetValue(htmlString, out hex)) return false;
            }
            else
            {
                hex = htmlString.Substring(1);
                if (hex.Length == 3 || hex.Length == 4)
                {
                    string wide = "";
                    foreach (char c in hex) wide += new string(c, 2);
                    hex = wide;
                }
                if (hex.Length != 6 && hex.Length != 8) return false;
            }
            if (hex.Length == 6) hex += "FF";
            if (!uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint rgba)) return false;
            color = new Color((rgba >> 24) / 255f, ((rgba >> 16) & 0xFF) / 255f, ((rgba >> 8) & 0xFF) / 255f, (rgba & 0xFF) / 255f);
            return true;
        }

        // Each channel as Color32 holds it, in two upper-case hex digits.
        public static string ToHtmlStringRGB(Color color) { Color32 c = color; return string.Format("{0:X2}{1:X2}{2:X2}", c.r, c.g, c.b); }

        public static string ToHtmlStringRGBA(Color color) { Color32 c = color; return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a); }
    }
}
