// Stand-in for Unity's Sprite (UnityEngine): an image (or part of a texture) that UI and sprite renderers draw. The type only, which SLua.StringHelper names.
namespace UnityEngine
{
    public class Sprite : Object
    {
        // What the UI's Image reads: the texture, the sprite's part of it in pixels, its pixels per world unit, and its
        // border (left, bottom, right, top) for sliced drawing.
        public Texture2D texture { get; internal set; }
        public Rect rect { get; internal set; }
        public float pixelsPerUnit { get; internal set; } = 100f;
        public Vector4 border { get; internal set; }
    }
}
