// Stand-in for Unity's SpriteRenderer (UnityEngine): draws a sprite; its settings as set, its size the sprite's (in units) unless set.
namespace UnityEngine
{
    public sealed class SpriteRenderer : Renderer
    {
        Vector2? m_Size;

        public Sprite sprite { get; set; }
        public SpriteDrawMode drawMode { get; set; }
        public float adaptiveModeThreshold { get; set; } = 0.5f;
        public SpriteTileMode tileMode { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public SpriteMaskInteraction maskInteraction { get; set; }

        Vector2 SpriteSize { get { return sprite != null ? new Vector2(sprite.rect.width / sprite.pixelsPerUnit, sprite.rect.height / sprite.pixelsPerUnit) : Vector2.zero; } }

        // The sprite's size in units, unless set (as sliced and tiled drawing do).
        public Vector2 size { get { return m_Size ?? SpriteSize; } set { m_Size = value; } }

        // Centred on the renderer, as large as it draws the sprite.
        internal override bool GetLocalBounds(out Bounds local)
        {
            Vector2 s = drawMode == SpriteDrawMode.Simple ? SpriteSize : size;
            local = new Bounds(Vector3.zero, new Vector3(s.x, s.y, 0f));
            return sprite != null;
        }
    }
}
