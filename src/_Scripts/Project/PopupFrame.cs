using UnityEngine;
using UnityEngine.UI;

// A frame that pops up over the UI at a screen point: a tip keeps its own size, a menu takes the size given; the frame's
// pivot goes to the point and the frame is kept inside its parent's rect (unless a menu is told otherwise). With the mask
// on, a dimming mask (a sibling just under the frame, made on first use) covers the parent while the frame shows and
// keeps the pointer off what lies below. With outside-close on, a press outside the frame (after the frame it popped up
// in) hides it and calls the outside-close function.
[SLua.CustomLuaClass]
public class PopupFrame : MonoBehaviour
{
    public delegate void onPointerOutSideClose();

    private onPointerOutSideClose m_outSideCloseCallBack;
    private bool m_outSideClose;
    private bool m_mask;
    private GameObject m_maskObj;
    private int m_popupFrame = -1;

    public void PopupTip(float x, float y)
    {
        Popup(x, y, true);
    }

    public void PopupMenu(float x, float y, float width, float height)
    {
        PopupMenu(x, y, width, height, true);
    }

    public void PopupMenu(float x, float y, float width, float height, bool keepInside)
    {
        RectTransform rect = (RectTransform)transform;
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
        rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
        Popup(x, y, keepInside);
    }

    // Hides the frame and forgets its mask, outside-close and function.
    public void ClearFrame()
    {
        m_mask = false;
        m_outSideClose = false;
        m_outSideCloseCallBack = null;
        SetActive(false);
    }

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
        UpdateMask();
    }

    public void SetMask(bool mask)
    {
        m_mask = mask;
        UpdateMask();
    }

    public void SetOutSizeClose(bool outSideClose)
    {
        m_outSideClose = outSideClose;
    }

    public void SetPointerOutSideCloseCallBack(onPointerOutSideClose callBack)
    {
        m_outSideCloseCallBack = callBack;
    }

    private void Popup(float x, float y, bool keepInside)
    {
        m_popupFrame = Time.frameCount;
        SetActive(true);
        RectTransform rect = (RectTransform)transform;
        RectTransform parent = rect.parent as RectTransform;
        if (parent == null)
            return;
        Vector2 local;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parent, new Vector2(x, y), EventCamera(), out local);
        if (keepInside)
        {
            Rect area = parent.rect;
            Vector2 size = rect.rect.size;
            Vector2 min = local - Vector2.Scale(rect.pivot, size);
            min.x = Mathf.Clamp(min.x, area.xMin, Mathf.Max(area.xMin, area.xMax - size.x));
            min.y = Mathf.Clamp(min.y, area.yMin, Mathf.Max(area.yMin, area.yMax - size.y));
            local = min + Vector2.Scale(rect.pivot, size);
        }
        rect.localPosition = new Vector3(local.x, local.y, rect.localPosition.z);
    }

    private Camera EventCamera()
    {
        Canvas canvas = (Canvas)GetComponentInParent(typeof(Canvas));
        return canvas != null && canvas.renderMode != RenderMode.ScreenSpaceOverlay ? canvas.worldCamera : null;
    }

    private void UpdateMask()
    {
        if (m_mask && m_maskObj == null && transform.parent != null)
        {
            m_maskObj = new GameObject(name + "_Mask", typeof(RectTransform));
            RectTransform maskRect = (RectTransform)m_maskObj.transform;
            maskRect.SetParent(transform.parent, false);
            maskRect.anchorMin = Vector2.zero;
            maskRect.anchorMax = Vector2.one;
            maskRect.offsetMin = Vector2.zero;
            maskRect.offsetMax = Vector2.zero;
            m_maskObj.AddComponent<Image>().color = new Color(0f, 0f, 0f, 0.5f);
            maskRect.SetSiblingIndex(transform.GetSiblingIndex());
        }
        if (m_maskObj != null)
            m_maskObj.SetActive(m_mask && gameObject.activeSelf);
    }

    private void Update()
    {
        if (!m_outSideClose || Time.frameCount == m_popupFrame)
            return;
        if (Input.GetMouseButtonDown(0) && OutSide(Input.mousePosition))
        {
            CloseOutSide();
            return;
        }
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Began && OutSide(touch.position))
            {
                CloseOutSide();
                return;
            }
        }
    }

    private bool OutSide(Vector2 pos)
    {
        return !RectTransformUtility.RectangleContainsScreenPoint((RectTransform)transform, pos, EventCamera());
    }

    private void CloseOutSide()
    {
        SetActive(false);
        if (m_outSideCloseCallBack != null)
            m_outSideCloseCallBack();
    }

    private void OnDestroy()
    {
        if (m_maskObj != null)
            Destroy(m_maskObj);
    }
}
