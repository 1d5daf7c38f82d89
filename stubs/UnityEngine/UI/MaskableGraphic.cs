// Stand-in for Unity's MaskableGraphic (UnityEngine.UI): a graphic that masks act on — the stencil Masks above it set in
// its material, and the RectMask2D above it clips it and culls it when it lies outside (onCullStateChanged tells).
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public abstract class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
    {
        public class CullStateChangedEvent : UnityEvent<bool> { }

        bool m_Maskable = true;
        bool m_ShouldRecalculateStencil = true;
        int m_StencilValue;
        RectMask2D m_ParentMask;

        protected MaskableGraphic() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            onCullStateChanged = new CullStateChangedEvent();
            m_ParentMask = null;
            m_ShouldRecalculateStencil = true;
        }

        public CullStateChangedEvent onCullStateChanged { get; set; } = new CullStateChangedEvent();

        public bool maskable
        {
            get { return m_Maskable; }
            set
            {
                if (value == m_Maskable) return;
                m_Maskable = value;
                m_ShouldRecalculateStencil = true;
                SetMaterialDirty();
            }
        }

        // Under masks (and not a mask's own graphic) it draws only where all their stencil bits are set.
        public virtual Material GetModifiedMaterial(Material baseMaterial)
        {
            if (m_ShouldRecalculateStencil)
            {
                m_StencilValue = maskable ? MaskUtilities.GetStencilDepth(transform, MaskUtilities.FindRootSortOverrideCanvas(transform)) : 0;
                m_ShouldRecalculateStencil = false;
            }
            Mask mask = GetComponent<Mask>();
            if (m_StencilValue <= 0 || (mask != null && mask.IsActive())) return baseMaterial;
            int bits = (1 << m_StencilValue) - 1;
            return StencilMaterial.Add(baseMaterial, bits, StencilMaterial.Keep, StencilMaterial.Equal, StencilMaterial.All, bits, 0);
        }

        // Culled when the clip rect is not valid or misses the graphic's rect in its root canvas.
        public virtual void Cull(Rect clipRect, bool validRect)
        {
            Canvas c = canvas;
            bool cull = !validRect || !clipRect.Overlaps(MaskUtilities.CanvasRect(rectTransform, c != null ? c.rootCanvas : null), true);
            UpdateCull(cull);
        }

        void UpdateCull(bool cull)
        {
            if (canvasRenderer.cull == cull) return;
            canvasRenderer.cull = cull;
            onCullStateChanged.Invoke(cull);
            SetVerticesDirty();
        }

        public virtual void SetClipRect(Rect clipRect, bool validRect)
        {
            if (validRect) canvasRenderer.EnableRectClipping(clipRect);
            else canvasRenderer.DisableRectClipping();
        }

        public virtual void RecalculateClipping() { UpdateClipParent(); }

        public virtual void RecalculateMasking()
        {
            m_ShouldRecalculateStencil = true;
            SetMaterialDirty();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            m_ShouldRecalculateStencil = true;
            UpdateClipParent();
            SetMaterialDirty();
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            m_ShouldRecalculateStencil = true;
            UpdateClipParent();
        }

        protected override void OnTransformParentChanged()
        {
            base.OnTransformParentChanged();
            if (!isActiveAndEnabled) return;
            m_ShouldRecalculateStencil = true;
            UpdateClipParent();
            SetMaterialDirty();
        }

        // Leaving its RectMask2D it is no longer culled nor clipped.
        void UpdateClipParent()
        {
            RectMask2D parent = maskable && IsActive() ? MaskUtilities.GetRectMaskForClippable(this) : null;
            if (m_ParentMask != null && parent != m_ParentMask)
            {
                SetClipRect(new Rect(), false);
                UpdateCull(false);
            }
            m_ParentMask = parent;
        }
    }
}
