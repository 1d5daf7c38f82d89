/*
 * An Image that accepts raycasts only where its sprite's pixel is not fully transparent; without a
 * sprite, the whole rect counts.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImagePlus : Image
{
    public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        Vector2 local;
        if (sprite == null)
            return true;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(this.transform as RectTransform, sp, eventCamera, out local))
        {
            Rect r = rectTransform.rect;
            Rect tr = sprite.textureRect;
            // Maps the local point's fraction across the rect into the sprite's texture rect, so
            // atlased sprites sample their own region.
            int px = (int)(tr.x + tr.width * (local.x - r.x) / r.width);
            int py = (int)(tr.y + tr.height * (local.y - r.y) / r.height);
            if (sprite.texture.GetPixel(px, py).a > 0f)
                return true;
            else
                return false;
        }
        return false;
    }
}
