// Stand-in for Unity's RectTransformUtility (UnityEngine): screen points to and from RectTransforms through a camera
// (none: a screen-space overlay, where world units are pixels), pixel snapping, relative bounds and layout flips.
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        public static Ray ScreenPointToRay(Camera cam, Vector2 screenPos)
        {
            if (cam != null) return cam.ScreenPointToRay(screenPos);
            return new Ray(new Vector3(screenPos.x, screenPos.y, -100f), Vector3.forward);
        }

        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam != null ? (Vector2)cam.WorldToScreenPoint(worldPoint) : new Vector2(worldPoint.x, worldPoint.y);
        }

        // Where the ray through the screen point meets the rectangle's plane; false when it misses it.
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector3.zero;
            Ray ray = ScreenPointToRay(cam, screenPoint);
            Plane plane = new Plane(rect.rotation * Vector3.back, rect.position);
            if (!plane.Raycast(ray, out float enter)) return false;
            worldPoint = ray.GetPoint(enter);
            return true;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out Vector3 world)) return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) { return RectangleContainsScreenPoint(rect, screenPoint, null); }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out Vector2 local) && rect.rect.Contains(local);
        }

        // The point (local to elementTransform) moved onto whole screen pixels when the canvas is pixel perfect.
        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas)
        {
            if (canvas == null || !canvas.pixelPerfect || elementTransform == null) return point;
            Camera cam = canvas.worldCamera;
            Vector2 screen = WorldToScreenPoint(cam, elementTransform.TransformPoint(point));
            screen = new Vector2(Mathf.Round(screen.x), Mathf.Round(screen.y));
            if (elementTransform is RectTransform rt && ScreenPointToLocalPointInRectangle(rt, screen, cam, out Vector2 local)) return local;
            if (cam == null) return elementTransform.InverseTransformPoint(new Vector3(screen.x, screen.y, elementTransform.position.z));
            return point;
        }

        // The rect with its corners on whole screen pixels when the canvas is pixel perfect.
        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas)
        {
            Rect r = rectTransform.rect;
            if (canvas == null || !canvas.pixelPerfect) return r;
            Vector2 min = PixelAdjustPoint(r.min, rectTransform, canvas), max = PixelAdjustPoint(r.max, rectTransform, canvas);
            return Rect.MinMaxRect(min.x, min.y, max.x, max.y);
        }

        public static Bounds CalculateRelativeRectTransformBounds(Transform trans) { return CalculateRelativeRectTransformBounds(trans, trans); }

        // The box, in root's space, around the corners of the active RectTransforms at and under child.
        public static Bounds CalculateRelativeRectTransformBounds(Transform root, Transform child)
        {
            RectTransform[] rects = child.GetComponentsInChildren<RectTransform>(false);
            if (rects.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
            Matrix4x4 toRoot = root.worldToLocalMatrix;
            Vector3[] corners = new Vector3[4];
            Bounds b = new Bounds();
            bool first = true;
            foreach (RectTransform rt in rects)
            {
                rt.GetWorldCorners(corners);
                foreach (Vector3 corner in corners)
                {
                    Vector3 p = toRoot.MultiplyPoint3x4(corner);
                    if (first) { b = new Bounds(p, Vector3.zero); first = false; }
                    else b.Encapsulate(p);
                }
            }
            return b;
        }

        // Mirrors the layout along an axis (0 horizontal, 1 vertical): around the pivot with keepPositioning,
        // else within the parent's rect (anchors and anchored position mirrored too).
        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive)
        {
            if (rect == null) return;
            if (recursive)
                foreach (Transform child in rect)
                    if (child is RectTransform rt) FlipLayoutOnAxis(rt, axis, false, true);
            Vector2 pivot = rect.pivot;
            pivot[axis] = 1f - pivot[axis];
            rect.pivot = pivot;
            if (keepPositioning) return;
            Vector2 position = rect.anchoredPosition, min = rect.anchorMin, max = rect.anchorMax;
            position[axis] = -position[axis];
            float oldMin = min[axis];
            min[axis] = 1f - max[axis];
            max[axis] = 1f - oldMin;
            rect.anchoredPosition = position;
            rect.anchorMin = min;
            rect.anchorMax = max;
        }

        // Swaps the horizontal and vertical layout: pivot and size, and without keepPositioning the anchors and anchored position.
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive)
        {
            if (rect == null) return;
            if (recursive)
                foreach (Transform child in rect)
                    if (child is RectTransform rt) FlipLayoutAxes(rt, false, true);
            rect.pivot = Swap(rect.pivot);
            rect.sizeDelta = Swap(rect.sizeDelta);
            if (keepPositioning) return;
            rect.anchoredPosition = Swap(rect.anchoredPosition);
            rect.anchorMin = Swap(rect.anchorMin);
            rect.anchorMax = Swap(rect.anchorMax);
        }

        static Vector2 Swap(Vector2 v) { return new Vector2(v.y, v.x); }
    }
}
