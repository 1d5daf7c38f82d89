// Stand-in for Unity's Font (UnityEngine): a font with fixed metrics — every glyph advances half the font size, a line is
// the font size high. A dynamic font makes the glyphs asked for; another has only its characterInfo.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }

        public Material material { get; set; }
        public string[] fontNames { get; set; } = new string[0];
        public CharacterInfo[] characterInfo { get; set; } = new CharacterInfo[0];
        public bool dynamic { get; private set; }
        public int fontSize { get; private set; } = 16;
        public int lineHeight { get { return fontSize; } }
        public int ascent { get { return (int)Math.Round(fontSize * 0.8); } }

        internal static float Advance(int size) { return size * 0.5f; }

        // The stand-in knows of no fonts installed on the machine.
        public static string[] GetOSInstalledFontNames() { return new string[0]; }

        public static Font CreateDynamicFontFromOSFont(string fontname, int size) { return CreateDynamicFontFromOSFont(new[] { fontname }, size); }

        public static Font CreateDynamicFontFromOSFont(string[] fontnames, int size)
        {
            return new Font(fontnames.Length > 0 ? fontnames[0] : "") { fontNames = fontnames, fontSize = size, dynamic = true };
        }

        // Four vertices per character and four more, as Unity reserves.
        public static int GetMaxVertsForString(string str) { return str.Length * 4 + 4; }

        public bool HasCharacter(char c) { return dynamic || Array.Exists(characterInfo, ci => ci.index == c); }

        // Size 0 means the font's own size.
        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, 0, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            if (size == 0) size = fontSize;
            foreach (CharacterInfo ci in characterInfo)
                if (ci.index == ch && (!dynamic || (ci.size == size && ci.style == style))) { info = ci; return true; }
            info = new CharacterInfo();
            return false;
        }

        // A dynamic font makes the glyphs that it lacks at that size and style.
        public void RequestCharactersInTexture(string characters) { RequestCharactersInTexture(characters, 0, FontStyle.Normal); }
        public void RequestCharactersInTexture(string characters, int size) { RequestCharactersInTexture(characters, size, FontStyle.Normal); }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            if (!dynamic) return;
            if (size == 0) size = fontSize;
            List<CharacterInfo> glyphs = new List<CharacterInfo>(characterInfo);
            foreach (char c in characters)
            {
                if (glyphs.Exists(ci => ci.index == c && ci.size == size && ci.style == style)) continue;
                glyphs.Add(new CharacterInfo { index = c, size = size, style = style, advance = (int)Math.Round(Advance(size)) });
            }
            characterInfo = glyphs.ToArray();
        }
    }
}
