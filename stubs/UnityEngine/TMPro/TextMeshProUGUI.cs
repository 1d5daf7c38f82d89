// Stand-in for TextMesh Pro's TextMeshProUGUI (TMPro): UI text with a float font size, extra line spacing (in hundredths
// of the font size) and an alignment. Its preferred size is measured with the Font stand-in's fixed metrics (each
// character half the font size wide, a line the font size high), lines wrapped at its rect's width for the height.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : MaskableGraphic, ILayoutElement
    {
        static readonly Font s_Metrics = Font.CreateDynamicFontFromOSFont("TextMeshPro", 36);
        string m_Text = "";
        float m_FontSize = 36f, m_LineSpacing;
        TextAlignmentOptions m_Alignment = TextAlignmentOptions.TopLeft;

        protected TextMeshProUGUI() { }

        public string text
        {
            get { return m_Text; }
            set
            {
                value = value ?? "";
                if (m_Text == value) return;
                m_Text = value;
                SetVerticesDirty();
                SetLayoutDirty();
            }
        }

        public float fontSize { get { return m_FontSize; } set { if (m_FontSize != value) { m_FontSize = value; SetVerticesDirty(); SetLayoutDirty(); } } }
        public float lineSpacing { get { return m_LineSpacing; } set { if (m_LineSpacing != value) { m_LineSpacing = value; SetVerticesDirty(); SetLayoutDirty(); } } }
        public TextAlignmentOptions alignment { get { return m_Alignment; } set { if (m_Alignment != value) { m_Alignment = value; SetVerticesDirty(); } } }

        TextGenerationSettings Settings(float width)
        {
            return new TextGenerationSettings
            {
                font = s_Metrics, fontSize = (int)System.Math.Round(m_FontSize), lineSpacing = 1f + m_LineSpacing / 100f,
                textAnchor = TextAnchor.UpperLeft, pivot = rectTransform.pivot, generationExtents = new Vector2(width, 0f),
                horizontalOverflow = width > 0f ? HorizontalWrapMode.Wrap : HorizontalWrapMode.Overflow, verticalOverflow = VerticalWrapMode.Overflow,
            };
        }

        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }

        public virtual float minWidth { get { return 0f; } }
        public virtual float preferredWidth { get { return new TextGenerator().GetPreferredWidth(m_Text, Settings(0f)); } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float preferredHeight { get { return new TextGenerator().GetPreferredHeight(m_Text, Settings(rectTransform.rect.width)); } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }
    }
}
