// Stand-in for Unity's CharacterInfo (UnityEngine): a glyph of a font at one size and style.
namespace UnityEngine
{
    public struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;
        public int advance { get; set; }
    }
}
