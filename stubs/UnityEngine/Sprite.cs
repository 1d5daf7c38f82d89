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
