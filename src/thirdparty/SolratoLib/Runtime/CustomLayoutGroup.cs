/*
 * Places active child RectTransforms in one row or column of fixed Size cells with Spacing between
 * them, and can resize itself to fit. CalculateLayout only sets a flag and LateUpdate runs the
 * layout once, so many calls in one frame give one pass.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class CustomLayoutGroup : MonoBehaviour
{
    public CustomLayoutType LayoutType;

    public Vector2 Size = new Vector2(100, 100);

    public float Spacing;

    public bool NeedResizeSelf;

    private bool needRefresh = false;

    public void CalculateLayout()
    {
        needRefresh = true;
    }

    private void LateUpdate()
    {
        if (needRefresh)
        {
            needRefresh = false;
            // Any type other than Horizontal is laid out vertically.
            if (LayoutType == CustomLayoutType.Horizontal)
            {
                HorizontalLayout();
            }
            else 
            {
                VerticalLayout();
            }
        }
    }

    private void HorizontalLayout() 
    {
        float start = -Size.x / 2;
        float x = 0;
        int i = 0;
        for (int t=0;t< transform.childCount;t++)
        {
            var rect = transform.GetChild(t) as RectTransform;
            if (rect && rect.gameObject && rect.gameObject.activeSelf)
            {
                // With Size.x 100 and Spacing 10 the centres are -50, 60 and 170; inactive
                // children take no slot.
                x = (Size.x+Spacing) * i  + start;
                rect.anchoredPosition = new Vector2(x, 0);
                ++i;
            }
        }
        // Width is the last x plus half a cell, plus one more cell when there is more than one
        // child: the three cells above give 170 + 50 + 100 = 320.
        if (NeedResizeSelf)
            (transform as RectTransform).sizeDelta = new Vector2(Mathf.Abs(x) + Size.x / 2 + (i > 1 ? Size.x : 0), Size.y);
    }

    private void VerticalLayout() 
    {
        float start = -Size.y / 2;
        float y = 0;
        int i = 0;
        for (int t = 0; t < transform.childCount; t++)
        {
            var rect = transform.GetChild(t) as RectTransform;
            if (rect && rect.gameObject && rect.gameObject.activeSelf)
            {
                // With Size.y 100 and Spacing 10 the centres are -50, -160 and -270, and the
                // resize below gives 270 + 50 = 320.
                y = (-Size.y - Spacing) * i + start;
                rect.anchoredPosition = new Vector2(0, y);
                ++i;
            }
        }
        if (NeedResizeSelf)
            (transform as RectTransform).sizeDelta = new Vector2(  Size.x,  Mathf.Abs(y) + Size.y / 2);
    }
}
