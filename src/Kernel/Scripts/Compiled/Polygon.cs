using UnityEngine;
using UnityEngine.UI;

// An Image that takes clicks only inside its polygon: points in its rect's local coordinates, in order round the edge.
// Without three points it answers as a plain Image does.
public class Polygon : Image
{
    public Vector2[] points;

    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        if (points == null || points.Length < 3) return base.IsRaycastLocationValid(screenPoint, eventCamera);
        Vector2 p;
        if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, eventCamera, out p)) return false;
        // Even-odd rule: a ray from the point to the right crosses the edge an odd number of times when the point is inside.
        bool inside = false;
        for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
        {
            Vector2 a = points[i], b = points[j];
            if ((a.y > p.y) != (b.y > p.y) && p.x < a.x + (p.y - a.y) * (b.x - a.x) / (b.y - a.y)) inside = !inside;
        }
        return inside;
    }
}
