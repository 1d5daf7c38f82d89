// Stand-in for Unity's CanvasScaler (UnityEngine.UI): sets its root canvas's scale factor (and reference pixels per unit)
// each frame — a constant scale, a scale from the screen's size against a reference resolution, or a physical size from
// the screen's DPI (the stand-in's screen reports none, so the fallback DPI is used).
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize = 0, ScaleWithScreenSize = 1, ConstantPhysicalSize = 2 }
        public enum ScreenMatchMode { MatchWidthOrHeight = 0, Expand = 1, Shrink = 2 }
        public enum Unit { Centimeters = 0, Millimeters = 1, Inches = 2, Points = 3, Picas = 4 }

        float m_ScaleFactor = 1f, m_MatchWidthOrHeight, m_DefaultSpriteDPI = 96f;
        Vector2 m_ReferenceResolution = new Vector2(800f, 600f);
        Canvas m_Canvas;
        float m_PrevScaleFactor = 1f, m_PrevReferencePixelsPerUnit = 100f;

        protected CanvasScaler() { }

        public ScaleMode uiScaleMode { get; set; } = ScaleMode.ConstantPixelSize;
        public float referencePixelsPerUnit { get; set; } = 100f;
        public ScreenMatchMode screenMatchMode { get; set; } = ScreenMatchMode.MatchWidthOrHeight;
        public Unit physicalUnit { get; set; } = Unit.Points;
        public float fallbackScreenDPI { get; set; } = 96f;
        public float dynamicPixelsPerUnit { get; set; } = 1f;

        // At least 0.01.
        public float scaleFactor { get { return m_ScaleFactor; } set { m_ScaleFactor = Math.Max(0.01f, value); } }

        public Vector2 referenceResolution
        {
            get { return m_ReferenceResolution; }
            set { m_ReferenceResolution = new Vector2(Math.Max(0.00001f, value.x), Math.Max(0.00001f, value.y)); }
        }

        // 0: match the width, 1: the height.
        public float matchWidthOrHeight { get { return m_MatchWidthOrHeight; } set { m_MatchWidthOrHeight = Mathf.Clamp01(value); } }

        // At least 1.
        public float defaultSpriteDPI { get { return m_DefaultSpriteDPI; } set { m_DefaultSpriteDPI = Math.Max(1f, value); } }

        protected override void OnEnable()
        {
            base.OnEnable();
            m_Canvas = GetComponent<Canvas>();
            Handle();
        }

        protected override void OnDisable()
        {
            SetScaleFactor(1f);
            SetReferencePixelsPerUnit(100f);
            base.OnDisable();
        }

        protected virtual void Update() { Handle(); }

        protected virtual void Handle()
        {
            if (m_Canvas == null || !m_Canvas.isRootCanvas) return;
            // Unity handles the world-space case and the constant-pixel case in the overridable
            // methods HandleWorldCanvas and HandleConstantPixelSize. This stub does that work
            // inline here instead, so a subclass cannot override those two cases.
            if (m_Canvas.renderMode == RenderMode.WorldSpace)
            {
                SetScaleFactor(dynamicPixelsPerUnit);
                SetReferencePixelsPerUnit(referencePixelsPerUnit);
                return;
            }
            if (uiScaleMode == ScaleMode.ScaleWithScreenSize) HandleScaleWithScreenSize();
            else if (uiScaleMode == ScaleMode.ConstantPhysicalSize) HandleConstantPhysicalSize();
            else
            {
                SetScaleFactor(m_ScaleFactor);
                SetReferencePixelsPerUnit(referencePixelsPerUnit);
            }
        }

        // Matching: the weighted average of the width and height ratios taken in log 2; expand: the smaller ratio,
        // shrink: the larger.
        protected virtual void HandleScaleWithScreenSize()
        {
            float wide = Screen.width / m_ReferenceResolution.x, high = Screen.height / m_ReferenceResolution.y, scale;
            if (screenMatchMode == ScreenMatchMode.Expand) scale = Math.Min(wide, high);
            else if (screenMatchMode == ScreenMatchMode.Shrink) scale = Math.Max(wide, high);
            else scale = (float)Math.Pow(2, Mathf.Lerp((float)Math.Log(wide, 2), (float)Math.Log(high, 2), m_MatchWidthOrHeight));
            SetScaleFactor(scale);
            SetReferencePixelsPerUnit(referencePixelsPerUnit);
        }

        protected virtual void HandleConstantPhysicalSize()
        {
            float dpi = fallbackScreenDPI;
            float target = physicalUnit == Unit.Centimeters ? 2.54f : physicalUnit == Unit.Millimeters ? 25.4f
                : physicalUnit == Unit.Inches ? 1f : physicalUnit == Unit.Points ? 72f : 6f;
            SetScaleFactor(dpi / target);
            SetReferencePixelsPerUnit(referencePixelsPerUnit * target / m_DefaultSpriteDPI);
        }

        protected void SetScaleFactor(float scaleFactor)
        {
            if (scaleFactor == m_PrevScaleFactor) return;
            m_Canvas.scaleFactor = scaleFactor;
            m_PrevScaleFactor = scaleFactor;
        }

        protected void SetReferencePixelsPerUnit(float referencePixelsPerUnit)
        {
            if (referencePixelsPerUnit == m_PrevReferencePixelsPerUnit) return;
            m_Canvas.referencePixelsPerUnit = referencePixelsPerUnit;
            m_PrevReferencePixelsPerUnit = referencePixelsPerUnit;
        }
    }
}
