// Stand-in for Unity's TextGenerator (UnityEngine): lays text out with the Font stand-in's fixed metrics (each character
// advances half the font size): lines break at '\n' and, when wrapping, after the last space that fits (else mid-word);
// truncation drops the lines past the extents' height; the text block sits in the extents by the anchor.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class TextGenerator
    {
        List<UIVertex> m_Verts = new List<UIVertex>();
        List<UICharInfo> m_Chars = new List<UICharInfo>();
        List<UILineInfo> m_Lines = new List<UILineInfo>();
        Rect m_Extents;
        int m_VisibleChars, m_FontSizeUsed;
        bool m_HasGenerated, m_LastValid;
        string m_LastString;
        TextGenerationSettings m_LastSettings;

        public TextGenerator() : this(50) { }
        public TextGenerator(int initialCapacity)
        {
            m_Verts.Capacity = initialCapacity * 4;
            m_Chars.Capacity = initialCapacity;
        }

        public Rect rectExtents { get { return m_Extents; } }
        public int vertexCount { get { return m_Verts.Count; } }
        public int characterCount { get { return m_Chars.Count; } }
        public int characterCountVisible { get { return m_VisibleChars; } }
        public int lineCount { get { return m_Lines.Count; } }
        public int fontSizeUsedForBestFit { get { return m_FontSizeUsed; } }
        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UICharInfo> characters { get { return m_Chars.AsReadOnly(); } }
        public IList<UILineInfo> lines { get { return m_Lines.AsReadOnly(); } }

        public UIVertex[] GetVerticesArray() { return m_Verts.ToArray(); }
        public UICharInfo[] GetCharactersArray() { return m_Chars.ToArray(); }
        public UILineInfo[] GetLinesArray() { return m_Lines.ToArray(); }
        public void GetVertices(List<UIVertex> vertices) { vertices.Clear(); vertices.AddRange(m_Verts); }
        public void GetCharacters(List<UICharInfo> characters) { characters.Clear(); characters.AddRange(m_Chars); }
        public void GetLines(List<UILineInfo> lines) { lines.Clear(); lines.AddRange(m_Lines); }

        // The next Populate lays the text out again even if text and settings are the same.
        public void Invalidate() { m_HasGenerated = false; }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            settings.verticalOverflow = VerticalWrapMode.Overflow;
            Populate(str, settings);
            return m_Extents.width;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            settings.verticalOverflow = VerticalWrapMode.Overflow;
            Populate(str, settings);
            return m_Extents.height;
        }

        // As Populate, and logs which overrides a font that is not dynamic cannot take.
        public bool PopulateWithErrors(string str, TextGenerationSettings settings, GameObject context)
        {
            if (Populate(str, settings) || settings.font == null) return m_LastValid;
            if (settings.fontSize != 0 && settings.fontSize != settings.font.fontSize)
                Debug.LogErrorFormat(context, "Font '{0}' is not dynamic, which is required to override its size", settings.font.name);
            if (settings.fontStyle != FontStyle.Normal)
                Debug.LogErrorFormat(context, "Font '{0}' is not dynamic, which is required to override its style", settings.font.name);
            return false;
        }

        // False without a font, or when a font that is not dynamic is asked for another size or style (the text is then
        // laid out in the font's own).
        public bool Populate(string str, TextGenerationSettings settings)
        {
            if (m_HasGenerated && str == m_LastString && settings.Equals(m_LastSettings)) return m_LastValid;
            m_HasGenerated = true;
            m_LastString = str;
            m_LastSettings = settings;
            m_Verts.Clear(); m_Chars.Clear(); m_Lines.Clear();
            m_Extents = new Rect();
            m_VisibleChars = 0;
            Font font = settings.font;
            if (font == null) return m_LastValid = false;
            m_LastValid = font.dynamic || ((settings.fontSize == 0 || settings.fontSize == font.fontSize) && settings.fontStyle == FontStyle.Normal);
            // This stub ignores resizeTextForBestFit, so the size used is always the requested or
            // the font's own. Unity would pick a size between the best-fit minimum and maximum,
            // and fontSizeUsedForBestFit would report that size.
            int size = font.dynamic && settings.fontSize != 0 ? settings.fontSize : font.fontSize;
            m_FontSizeUsed = size;
            // This stub also ignores richText, so markup tags are laid out as literal characters,
            // whereas Unity strips them when rich text is on.
            Layout(str ?? "", settings, size);
            return m_LastValid;
        }

        void Layout(string str, TextGenerationSettings s, int size)
        {
            float adv = Font.Advance(size), step = size * s.lineSpacing;
            float w = s.generationExtents.x, h = s.generationExtents.y;
            bool wrap = s.horizontalOverflow == HorizontalWrapMode.Wrap && w > 0f;

            // lines as [start, end) of str, without their '\n'
            List<int> starts = new List<int>(), ends = new List<int>();
            int start = 0, lastSpace = -1;
            float width = 0f;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == '\n') { starts.Add(start); ends.Add(i); start = i + 1; width = 0f; lastSpace = -1; continue; }
                if (wrap && i > start && width + adv > w)
                {
                    int cut = lastSpace >= start ? lastSpace + 1 : i;
                    starts.Add(start); ends.Add(cut);
                    start = cut; width = (i - cut) * adv; lastSpace = -1;
                }
                if (str[i] == ' ') lastSpace = i;
                width += adv;
            }
            starts.Add(start); ends.Add(str.Length);

            int visible = starts.Count;
            if (s.verticalOverflow == VerticalWrapMode.Truncate && h > 0f)
                while (visible > 0 && size + (visible - 1) * step > h) visible--;
            m_VisibleChars = visible < starts.Count ? starts[visible] : str.Length;

            float left = -s.pivot.x * w, bottom = -s.pivot.y * h;
            float block = visible > 0 ? size + (visible - 1) * step : 0f;
            int col = (int)s.textAnchor % 3, row = (int)s.textAnchor / 3;
            float top = row == 0 ? bottom + h : row == 1 ? bottom + (h + block) / 2f : bottom + block;
            float xMin = float.MaxValue, xMax = float.MinValue;
            UICharInfo[] chars = new UICharInfo[str.Length];
            for (int line = 0; line < starts.Count; line++)
            {
                float lineWidth = (ends[line] - starts[line]) * adv;
                float x = col == 0 ? left : col == 1 ? left + (w - lineWidth) / 2f : left + w - lineWidth;
                float y = top - line * step;
                for (int i = starts[line]; i <= ends[line] && i < str.Length; i++)
                {
                    float cx = x + (i - starts[line]) * adv, cw = i < ends[line] ? adv : 0f;
                    chars[i] = new UICharInfo { cursorPos = new Vector2(cx, y), charWidth = cw };
                    if (line >= visible || char.IsWhiteSpace(str[i])) continue;
                    // Vertices carry only a position in this stub, while Unity's also get the
                    // settings' colour and the glyph's UVs.
                    m_Verts.Add(new UIVertex { position = new Vector3(cx, y) });
                    m_Verts.Add(new UIVertex { position = new Vector3(cx + adv, y) });
                    m_Verts.Add(new UIVertex { position = new Vector3(cx + adv, y - size) });
                    m_Verts.Add(new UIVertex { position = new Vector3(cx, y - size) });
                }
                if (line >= visible) continue;
                m_Lines.Add(new UILineInfo { startCharIdx = starts[line], height = size, topY = y, leading = step - size });
                xMin = Math.Min(xMin, x);
                xMax = Math.Max(xMax, x + lineWidth);
            }
            m_Chars.AddRange(chars);
            if (visible > 0) m_Extents = new Rect(xMin, top - block, xMax - xMin, block);
        }
    }
}
