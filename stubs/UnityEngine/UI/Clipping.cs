// Stand-in for Unity's Clipping (UnityEngine.UI): the rect that nested RectMask2Ds leave visible, in canvas space.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public static class Clipping
    {
        // The overlap of the masks' canvas rects; validRect is false when there is no mask or they do not overlap.
        public static Rect FindCullAndClipWorldRect(List<RectMask2D> rectMaskParents, out bool validRect)
        {
            validRect = false;
            if (rectMaskParents.Count == 0) return new Rect();
            Rect r = rectMaskParents[0].canvasRect;
            float xMin = r.xMin, yMin = r.yMin, xMax = r.xMax, yMax = r.yMax;
            foreach (RectMask2D mask in rectMaskParents)
            {
                r = mask.canvasRect;
                xMin = Math.Max(xMin, r.xMin); yMin = Math.Max(yMin, r.yMin);
                xMax = Math.Min(xMax, r.xMax); yMax = Math.Min(yMax, r.yMax);
            }
            validRect = xMax > xMin && yMax > yMin;
            return validRect ? Rect.MinMaxRect(xMin, yMin, xMax, yMax) : new Rect();
        }
    }
}
