// Stand-in for Unity's Sprite (UnityEngine): an image, or part of a texture, that UI and sprite renderers draw: its texture and where in it it lies.
namespace UnityEngine
{
    public class Sprite : Object
    {
        internal Sprite() { }

        public Texture2D texture { get; internal set; }

        // Where the sprite lies in its texture, in pixels.
        public Rect rect { get; internal set; }
        public Rect textureRect { get { return rect; } }

        internal float pixelsPerUnit = 100f;
    }
}
