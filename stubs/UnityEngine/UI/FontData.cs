// Stand-in for Unity's FontData (UnityEngine.UI): the font settings of a UI Text.
namespace UnityEngine.UI
{
    public class FontData
    {
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool bestFit { get; set; }
        public int minSize { get; set; }
        public int maxSize { get; set; }
        public TextAnchor alignment { get; set; }
        public bool alignByGeometry { get; set; }
        public bool richText { get; set; }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        public float lineSpacing { get; set; }

        internal FontData Copy() { return (FontData)MemberwiseClone(); }

        // A new Text's settings.
        public static FontData defaultFontData
        {
            get
            {
                return new FontData
                {
                    fontSize = 14, lineSpacing = 1f, fontStyle = FontStyle.Normal, bestFit = false, minSize = 10, maxSize = 40,
                    alignment = TextAnchor.UpperLeft, horizontalOverflow = HorizontalWrapMode.Wrap,
                    verticalOverflow = VerticalWrapMode.Truncate, richText = true, alignByGeometry = false,
                };
            }
        }
    }
}
