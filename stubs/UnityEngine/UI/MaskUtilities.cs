// Stand-in for Unity's MaskUtilities (UnityEngine.UI): telling graphics that masks changed, stencil depths, and which
// RectMask2Ds clip what.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class MaskUtilities
    {
        // The clippables under a RectMask2D work out their clipping again.
        public static void Notify2DMaskStateChanged(Component mask)
        {
            foreach (Component c in mask.GetComponentsInChildren(typeof(IClippable)))
                if (!ReferenceEquals(c, mask)) ((IClippable)c).RecalculateClipping();
        }

        // The maskables under a Mask work out their stencil again.
        public static void NotifyStencilStateChanged(Component mask)
        {
            foreach (Component c in mask.GetComponentsInChildren(typeof(IMaskable)))
                if (!ReferenceEquals(c, mask)) ((IMaskable)c).RecalculateMasking();
        }

        // The nearest canvas above that sorts on its own, else the topmost one.
        public static Transform FindRootSortOverrideCanvas(Transform start)
        {
            Canvas canvas = null;
            foreach (Component c in start.GetComponentsInParent(typeof(Canvas)))
            {
                canvas = (Canvas)c;
                if (canvas.overrideSorting) break;
            }
            return canvas != null ? canvas.transform : null;
        }

        // How many enabled masks (with an active graphic) lie above the transform, up to stopAfter.
        public static int GetStencilDepth(Transform transform, Transform stopAfter)
        {
            int depth = 0;
            if (transform == stopAfter) return depth;
            for (Transform t = transform.parent; t != null; t = t.parent)
            {
                foreach (Component c in t.GetComponents(typeof(Mask)))
                {
                    Mask mask = (Mask)c;
                    if (mask.MaskEnabled() && mask.graphic.IsActive()) { depth++; break; }
                }
                if (t == stopAfter) break;
            }
            return depth;
        }

        public static bool IsDescendantOrSelf(Transform father, Transform child)
        {
            if (father == null || child == null) return false;
            for (Transform t = child; t != null; t = t.parent)
                if (t == father) return true;
            return false;
        }

        // The nearest active RectMask2D above the clippable (not on its own GameObject), unless a canvas that sorts on its
        // own lies between them.
        public static RectMask2D GetRectMaskForClippable(IClippable clippable)
        {
            foreach (Component c in clippable.rectTransform.GetComponentsInParent(typeof(RectMask2D)))
            {
                RectMask2D mask = (RectMask2D)c;
                if (mask.gameObject == clippable.gameObject || !mask.isActiveAndEnabled) continue;
                return CutOff(clippable.rectTransform, mask.transform) ? null : mask;
            }
            return null;
        }

        // The active RectMask2Ds at and above the clipper, outermost first, short of a canvas that sorts on its own.
        public static void GetRectMasksForClip(RectMask2D clipper, List<RectMask2D> masks)
        {
            masks.Clear();
            Component[] found = clipper.transform.GetComponentsInParent(typeof(RectMask2D));
            for (int i = found.Length - 1; i >= 0; i--)
            {
                RectMask2D mask = (RectMask2D)found[i];
                if (mask.IsActive() && !CutOff(clipper.transform, mask.transform)) masks.Add(mask);
            }
        }

        // A canvas that sorts on its own lies above from but not above the mask.
        static bool CutOff(Transform from, Transform mask)
        {
            foreach (Component c in from.GetComponentsInParent(typeof(Canvas)))
                if (((Canvas)c).overrideSorting && !IsDescendantOrSelf(c.transform, mask)) return true;
            return false;
        }

        // The rect around the RectTransform's corners in the canvas's space (world space without a canvas).
        internal static Rect CanvasRect(RectTransform rect, Canvas canvas)
        {
            Vector3[] corners = new Vector3[4];
            rect.GetWorldCorners(corners);
            float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
            foreach (Vector3 world in corners)
            {
                Vector3 p = canvas != null ? canvas.transform.InverseTransformPoint(world) : world;
                xMin = Math.Min(xMin, p.x); yMin = Math.Min(yMin, p.y);
                xMax = Math.Max(xMax, p.x); yMax = Math.Max(yMax, p.y);
            }
            return Rect.MinMaxRect(xMin, yMin, xMax, yMax);
        }
    }
}
