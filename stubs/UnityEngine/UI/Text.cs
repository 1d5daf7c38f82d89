// Stand-in for Unity's Text (UnityEngine.UI): a string drawn in a rect with a font and its settings; the TextGenerator
// stand-in lays it out (for its vertices and its preferred size). With the game's own additions to its UI: SetGray shows
// a grey colour in place of the text's own, which SetColor sets and GetColor reads while grey, and ungreying brings back.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic, ILayoutElement
    {
        FontData m_FontData = FontData.defaultFontData;
        protected string m_Text = "";
        protected bool m_DisableFontTextureRebuiltCallback;   // set while the text lays itself out, which changes the font texture
        TextGenerator m_TextCache, m_TextCacheForLayout;
        bool m_Gray;
        Color m_OwnColor;

        protected Text() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_FontData = m_FontData.Copy();
            m_TextCache = m_TextCacheForLayout = null;
        }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache ?? (m_TextCache = m_Text.Length != 0 ? new TextGenerator(m_Text.Length) : new TextGenerator()); }
        }

        public TextGenerator cachedTextGeneratorForLayout { get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); } }

        // The font's texture, else the material's.
        public override Texture mainTexture
        {
            get
            {
                if (font != null && font.material != null && font.material.mainTexture != null) return font.material.mainTexture;
                if (m_Material != null) return m_Material.mainTexture;
                return base.mainTexture;
            }
        }

        // The font's texture changed: lay the text out again.
        public void FontTextureChanged()
        {
            if (!this) { FontUpdateTracker.UntrackText(this); return; }
            if (m_DisableFontTextureRebuiltCallback) return;
            cachedTextGenerator.Invalidate();
            if (!IsActive()) return;
            if (CanvasUpdateRegistry.IsRebuildingGraphics() || CanvasUpdateRegistry.IsRebuildingLayout()) UpdateGeometry();
            else SetAllDirty();
        }

        public Font font
        {
            get { return m_FontData.font; }
            set
            {
                if (m_FontData.font == value) return;
                FontUpdateTracker.UntrackText(this);
                m_FontData.font = value;
                if (isActiveAndEnabled) FontUpdateTracker.TrackText(this);
                SetAllDirty();
            }
        }

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(m_Text)) return;
                    m_Text = "";
                    SetVerticesDirty();
                }
                else if (m_Text != value)
                {
                    m_Text = value;
                    SetVerticesDirty();
                    SetLayoutDirty();
                }
            }
        }

        // A setting that changed marks the vertices dirty, and the layout too when it changes the text's size.
        void Changed(bool changed, bool layout = true)
        {
            if (!changed) return;
            SetVerticesDirty();
            if (layout) SetLayoutDirty();
        }

        public bool supportRichText { get { return m_FontData.richText; } set { bool c = m_FontData.richText != value; m_FontData.richText = value; Changed(c); } }
        public bool resizeTextForBestFit { get { return m_FontData.bestFit; } set { bool c = m_FontData.bestFit != value; m_FontData.bestFit = value; Changed(c); } }
        public int resizeTextMinSize { get { return m_FontData.minSize; } set { bool c = m_FontData.minSize != value; m_FontData.minSize = value; Changed(c); } }
        public int resizeTextMaxSize { get { return m_FontData.maxSize; } set { bool c = m_FontData.maxSize != value; m_FontData.maxSize = value; Changed(c); } }
        public TextAnchor alignment { get { return m_FontData.alignment; } set { bool c = m_FontData.alignment != value; m_FontData.alignment = value; Changed(c); } }
        public bool alignByGeometry { get { return m_FontData.alignByGeometry; } set { bool c = m_FontData.alignByGeometry != value; m_FontData.alignByGeometry = value; Changed(c, false); } }
        public int fontSize { get { return m_FontData.fontSize; } set { bool c = m_FontData.fontSize != value; m_FontData.fontSize = value; Changed(c); } }
        public HorizontalWrapMode horizontalOverflow { get { return m_FontData.horizontalOverflow; } set { bool c = m_FontData.horizontalOverflow != value; m_FontData.horizontalOverflow = value; Changed(c); } }
        public VerticalWrapMode verticalOverflow { get { return m_FontData.verticalOverflow; } set { bool c = m_FontData.verticalOverflow != value; m_FontData.verticalOverflow = value; Changed(c); } }
        public float lineSpacing { get { return m_FontData.lineSpacing; } set { bool c = m_FontData.lineSpacing != value; m_FontData.lineSpacing = value; Changed(c); } }
        public FontStyle fontStyle { get { return m_FontData.fontStyle; } set { bool c = m_FontData.fontStyle != value; m_FontData.fontStyle = value; Changed(c); } }

        // Canvas units per font pixel: the canvas's scale for a dynamic font, else the font's size over the text's.
        public float pixelsPerUnit
        {
            get
            {
                Canvas c = canvas;
                if (c == null) return 1f;
                if (font == null || font.dynamic) return c.scaleFactor;
                if (m_FontData.fontSize <= 0 || font.fontSize <= 0) return 1f;
                return font.fontSize / (float)m_FontData.fontSize;
            }
        }

        // The settings the text is laid out with in a rect of that size (a font that is not dynamic keeps its own size).
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings
            {
                generationExtents = extents,
                font = font,
                fontSize = font != null && font.dynamic ? m_FontData.fontSize : 0,
                lineSpacing = m_FontData.lineSpacing,
                fontStyle = m_FontData.fontStyle,
                textAnchor = m_FontData.alignment,
                pivot = rectTransform.pivot,
                horizontalOverflow = m_FontData.horizontalOverflow,
                verticalOverflow = m_FontData.verticalOverflow,
            };
        }

        // Where in the rect text of that anchor sits: x 0, 0.5, 1 from left to right; y 1, 0.5, 0 from upper to lower.
        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            return new Vector2((int)anchor % 3 * 0.5f, 1f - (int)anchor / 3 * 0.5f);
        }

        // The laid-out glyphs as quads in the text's colour (none without a font).
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            if (font == null) return;
            cachedTextGenerator.PopulateWithErrors(m_Text, GetGenerationSettings(rectTransform.rect.size), gameObject);
            Color32 c = color;
            float unitsPerPixel = 1f / pixelsPerUnit;
            UIVertex[] quad = new UIVertex[4];
            var verts = cachedTextGenerator.verts;
            for (int i = 0; i + 3 < verts.Count; i += 4)
            {
                for (int k = 0; k < 4; k++)
                {
                    quad[k] = verts[i + k];
                    quad[k].position *= unitsPerPixel;
                    quad[k].color = c;
                }
                toFill.AddUIVertexQuad(quad);
            }
        }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }

        public virtual float minWidth { get { return 0f; } }

        // The width of its longest line, unwrapped.
        public virtual float preferredWidth
        {
            get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; }
        }

        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }

        // The height of its lines wrapped at its rect's width.
        public virtual float preferredHeight
        {
            get
            {
                TextGenerationSettings settings = GetGenerationSettings(new Vector2(GetPixelAdjustedRect().size.x, 0f));
                return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, settings) / pixelsPerUnit;
            }
        }

        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }

        // The game's additions: the text's own colour, which a grey one can stand in for.
        public Color GetColor() { return m_Gray ? m_OwnColor : color; }

        public void SetColor(Color c)
        {
            if (m_Gray) m_OwnColor = c;
            else color = c;
        }

        public void SetGray(bool gray, Color grayColor)
        {
            if (gray && !m_Gray) m_OwnColor = color;
            else if (!gray && m_Gray) color = m_OwnColor;
            m_Gray = gray;
            if (gray) color = grayColor;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            cachedTextGenerator.Invalidate();
            FontUpdateTracker.TrackText(this);
        }

        protected override void OnDisable()
        {
            FontUpdateTracker.UntrackText(this);
            base.OnDisable();
        }
    }
}
