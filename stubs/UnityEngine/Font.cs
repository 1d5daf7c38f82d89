// Stand-in for Unity's Font (UnityEngine): a font asset, known by its name; the stand-in renders no glyphs.
namespace UnityEngine
{
    public sealed class Font : Object
    {
        public Font() { }

        public Font(string name) { this.name = name; }
    }
}
