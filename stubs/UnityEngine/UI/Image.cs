// Stand-in for Unity's Image (UnityEngine.UI): a sprite drawn in a rect — simple, sliced, tiled or filled (fill method,
// amount, origin and direction) — whose native and preferred sizes come from the sprite. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic, ISerializationCallbackReceiver, ILayoutElement, ICanvasRaycastFilter
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }

        public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }

        Sprite m_Sprite, m_OverrideSprite;
        Type m_Type;
        bool m_PreserveAspect, m_FillCenter = true, m_FillClockwise = true;
        FillMethod m_FillMethod = FillMethod.Radial360;
        float m_FillAmount = 1f;
        int m_FillOrigin;

        protected Image() { }

        // The material for sprites whose alpha comes from a texture of its own (ETC1 compression).
        public static Material defaultETC1GraphicMaterial { get { return Canvas.GetETC1SupportedCanvasMaterial(); } }

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { if (m_Sprite != value) { m_Sprite = value; SetAllDirty(); } }
        }

        // The sprite shown in place of sprite while set.
        public Sprite overrideSprite
        {
            get { return activeSprite; }
            set { if (m_OverrideSprite != value) { m_OverrideSprite = value; SetAllDirty(); } }
        }

        Sprite activeSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; } }

        public Type type { get { return m_Type; } set { if (m_Type != value) { m_Type = value; SetVerticesDirty(); } } }
        public bool preserveAspect { get { return m_PreserveAspect; } set { if (m_PreserveAspect != value) { m_PreserveAspect = value; SetVerticesDirty(); } } }
        public bool fillCenter { get { return m_FillCenter; } set { if (m_FillCenter != value) { m_FillCenter = value; SetVerticesDirty(); } } }
        public bool fillClockwise { get { return m_FillClockwise; } set { if (m_FillClockwise != value) { m_FillClockwise = value; SetVerticesDirty(); } } }
        public int fillOrigin { get { return m_FillOrigin; } set { if (m_FillOrigin != value) { m_FillOrigin = value; SetVerticesDirty(); } } }

        // Another method starts from its first origin.
        public FillMethod fillMethod
        {
            get { return m_FillMethod; }
            set { if (m_FillMethod != value) { m_FillMethod = value; m_FillOrigin = 0; SetVerticesDirty(); } }
        }

        // Kept between 0 and 1.
        public float fillAmount
        {
            get { return m_FillAmount; }
            set
            {
                float v = Mathf.Clamp01(value);
                if (m_FillAmount != v) { m_FillAmount = v; SetVerticesDirty(); }
            }
        }

        public float alphaHitTestMinimumThreshold { get; set; }

        public override Texture mainTexture
        {
            get
            {
                if (activeSprite != null) return activeSprite.texture;
                if (material != null && material.mainTexture != null) return material.mainTexture;
                return base.mainTexture;
            }
        }

        public bool hasBorder { get { return activeSprite != null && activeSprite.border.sqrMagnitude > 0f; } }

        // The sprite's pixels per unit over the canvas's reference pixels per unit.
        public float pixelsPerUnit
        {
            get
            {
                float spritePixelsPerUnit = activeSprite != null ? activeSprite.pixelsPerUnit : 100f;
                // Without a canvas this stub divides by 100. Unity instead keeps the reference
                // pixels per unit of the last canvas it read.
                float referencePixelsPerUnit = canvas != null ? canvas.referencePixelsPerUnit : 100f;
                return spritePixelsPerUnit / referencePixelsPerUnit;
            }
        }

        public virtual void OnBeforeSerialize() { }

        // Brings an origin that the fill method does not have back to 0, and the amount into 0..1.
        public virtual void OnAfterDeserialize()
        {
            int origins = m_FillMethod == FillMethod.Horizontal || m_FillMethod == FillMethod.Vertical ? 2 : 4;
            if (m_FillOrigin < 0 || m_FillOrigin >= origins) m_FillOrigin = 0;
            m_FillAmount = Mathf.Clamp01(m_FillAmount);
        }

        // The sprite's size in pixels over pixelsPerUnit, anchored at one point.
        public override void SetNativeSize()
        {
            if (activeSprite == null) return;
            Rect r = activeSprite.rect;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(r.width / pixelsPerUnit, r.height / pixelsPerUnit);
            SetAllDirty();
        }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }

        public virtual float minWidth { get { return 0f; } }
        public virtual float preferredWidth { get { return PreferredSize(0); } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float preferredHeight { get { return PreferredSize(1); } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }

        // The sprite's size (its borders' for sliced and tiled images) over pixelsPerUnit; 0 without a sprite.
        float PreferredSize(int axis)
        {
            Sprite s = activeSprite;
            if (s == null) return 0f;
            Vector4 b = s.border;
            float size = type == Type.Sliced || type == Type.Tiled ? (axis == 0 ? b.x + b.z : b.y + b.w) : (axis == 0 ? s.rect.width : s.rect.height);
            return size / pixelsPerUnit;
        }

        // With a threshold above 0 a hit depends on the sprite's alpha there, which the stand-in's textures do not keep:
        // as Unity does for a texture it cannot read, that is logged and the hit counts.
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            if (alphaHitTestMinimumThreshold <= 0f) return true;
            if (alphaHitTestMinimumThreshold > 1f) return false;
            if (activeSprite == null) return true;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, eventCamera, out _)) return false;
            Debug.LogError("Using alphaHitTestMinimumThreshold greater than 0 on Image whose sprite texture cannot be read. "
                + "Texture '" + (activeSprite.texture != null ? activeSprite.texture.name : "") + "' is not readable. Also make sure to disable sprite packing for this sprite.", this);
            return true;
        }
    }
}
