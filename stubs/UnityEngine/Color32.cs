// Stand-in for Unity's Color32 (UnityEngine): an RGBA color of bytes, as pixel and vertex color arrays hold it.
namespace UnityEngine
{
    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public override string ToString() { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
    }
}
