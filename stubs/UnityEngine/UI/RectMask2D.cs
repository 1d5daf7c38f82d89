// Stand-in for Unity's RectMask2D (UnityEngine.UI): clips the maskable graphics under it to its rect (nested masks to
// their overlap) — each is given the clip rect and culled when it lies outside — and lets raycasts through inside only.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class RectMask2D : UIBehaviour, IClipper, ICanvasRaycastFilter
    {
        protected RectMask2D() { }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        // Its rect in the space of the topmost canvas above it.
        public Rect canvasRect
        {
            get
            {
                Component[] canvases = GetComponentsInParent(typeof(Canvas));
                return MaskUtilities.CanvasRect(rectTransform, canvases.Length > 0 ? (Canvas)canvases[canvases.Length - 1] : null);
            }
        }

        public virtual void PerformClipping()
        {
            List<RectMask2D> masks = new List<RectMask2D>();
            MaskUtilities.GetRectMasksForClip(this, masks);
            Rect clip = Clipping.FindCullAndClipWorldRect(masks, out bool valid);
            foreach (Component c in GetComponentsInChildren(typeof(IClippable)))
            {
                IClippable clippable = (IClippable)c;
                if (MaskUtilities.GetRectMaskForClippable(clippable) != this) continue;
                clippable.SetClipRect(clip, valid);
                clippable.Cull(clip, valid);
            }
        }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return !isActiveAndEnabled || RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            ClipperRegistry.Register(this);
            MaskUtilities.Notify2DMaskStateChanged(this);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            ClipperRegistry.Unregister(this);
            MaskUtilities.Notify2DMaskStateChanged(this);
        }
    }
}
