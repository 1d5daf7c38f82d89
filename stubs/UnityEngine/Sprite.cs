// Stand-in for Unity's Sprite (UnityEngine): an image, or part of a texture, that UI and sprite renderers draw: its texture and where in it it lies.
namespace UnityEngine
{
    public class Sprite : Object
    {
        internal Sprite() { }

        // What the UI's Image reads: the texture, the sprite's part of it in pixels, its pixels per world unit, and its
        // border (left, bottom, right, top) for sliced drawing.
        public Texture2D texture { get; internal set; }
        public Rect rect { get; internal set; }
        public Rect textureRect { get { return rect; } }
        public float pixelsPerUnit { get; internal set; } = 100f;
        public Vector4 border { get; internal set; }

        // The point it turns and stands on, in pixels from the rect's lower left corner.
        public Vector2 pivot { get; internal set; }

        // A sprite over that rect of the texture; pivot as a fraction of the rect (0.5, 0.5 its centre).
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            if (texture == null) { Debug.LogError("Sprite.Create: texture is null"); return null; }
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(rect.width * pivot.x, rect.height * pivot.y) };
        }
    }
}
