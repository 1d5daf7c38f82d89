// Stand-in for Unity's TextGenerationSettings (UnityEngine): what a TextGenerator lays text out with.
namespace UnityEngine
{
    public struct TextGenerationSettings
    {
        public Font font;
        public int fontSize;           // 0: the font's own size
        public float lineSpacing;      // lines stand this many font sizes apart
        public FontStyle fontStyle;
        public TextAnchor textAnchor;
        public HorizontalWrapMode horizontalOverflow;
        public VerticalWrapMode verticalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
    }
}
