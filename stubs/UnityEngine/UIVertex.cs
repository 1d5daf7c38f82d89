// Stand-in for Unity's UIVertex, UICharInfo and UILineInfo (UnityEngine): what a TextGenerator makes — glyph corners,
// where each character sits, and where each line starts.
namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;
    }

    public struct UICharInfo
    {
        public Vector2 cursorPos;   // the character's top-left corner
        public float charWidth;
    }

    public struct UILineInfo
    {
        public int startCharIdx;
        public int height;
        public float topY;
        public float leading;
    }
}
