// Stand-in for Unity's Mask (UnityEngine.UI): masks the graphics under it by its own graphic's shape through the stencil
// (their materials get the stencil values), and lets raycasts through inside its rect only.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Mask : UIBehaviour, ICanvasRaycastFilter, IMaterialModifier
    {
        bool m_ShowMaskGraphic = true;
        Graphic m_Graphic;

        protected Mask() { }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        public bool showMaskGraphic
        {
            get { return m_ShowMaskGraphic; }
            set
            {
                if (m_ShowMaskGraphic == value) return;
                m_ShowMaskGraphic = value;
                if (graphic != null) graphic.SetMaterialDirty();
            }
        }

        public Graphic graphic { get { return m_Graphic != null ? m_Graphic : (m_Graphic = GetComponent<Graphic>()); } }

        public virtual bool MaskEnabled() { return IsActive() && graphic != null; }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled || RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
        }

        // The mask's graphic writes its stencil bit (the first mask) or adds its bit where the outer masks' bits are set.
        public virtual Material GetModifiedMaterial(Material baseMaterial)
        {
            if (!MaskEnabled()) return baseMaterial;
            int depth = MaskUtilities.GetStencilDepth(transform, MaskUtilities.FindRootSortOverrideCanvas(transform));
            if (depth >= 8)
            {
                Debug.LogError("Attempting to use a stencil mask with depth > 8", gameObject);
                return baseMaterial;
            }
            int bit = 1 << depth, colorMask = m_ShowMaskGraphic ? StencilMaterial.All : 0;
            if (bit == 1) return StencilMaterial.Add(baseMaterial, 1, StencilMaterial.Replace, StencilMaterial.Always, colorMask, 255, 255);
            return StencilMaterial.Add(baseMaterial, bit | (bit - 1), StencilMaterial.Replace, StencilMaterial.Equal, colorMask, bit - 1, bit | (bit - 1));
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (graphic != null) graphic.SetMaterialDirty();
            MaskUtilities.NotifyStencilStateChanged(this);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            if (graphic != null) graphic.SetMaterialDirty();
            MaskUtilities.NotifyStencilStateChanged(this);
        }
    }
}
