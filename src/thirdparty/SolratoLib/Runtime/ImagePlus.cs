using UnityEngine;
using UnityEngine.UI;

public class ImagePlus : Image
{
    public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        Vector2 local;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(this.transform as RectTransform, sp, eventCamera, out local))
        {
            if (sprite.texture.GetPixel((int)local.x, (int)local.y).a > 0f)
                return true;
            else
                return false;
        }
        return false;
    }
}
