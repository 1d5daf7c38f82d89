/*
 * Draws a dark overlay over this graphic's rect and, when a target is set, cuts a rectangular or
 * circular hole around that target so a guide step can point at it. ShowMask and ResetMask switch
 * the shape and mark the graphic dirty, so OnPopulateMesh rebuilds the mesh. A click is tested
 * against the target. A hit forwards a submit event to the target and clears the mask. A miss
 * places a highlight frame over the target, which Update hides after 0.8 seconds before showing
 * the finger. Each click reports its result through OnMouseClick.
 */
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[CustomLuaClass]
public class StepGuide : MaskableGraphic, IPointerClickHandler
    {
    /// <summary>
    /// Frame placed over the target on a missed click when the hole is rectangular.
    /// </summary>
    public RectTransform _rectangle;
    /// <summary>
    /// Frame placed over the target on a missed click when the hole is circular.
    /// </summary>
    public RectTransform _circular;
    /// <summary>
    /// Hidden while a highlight frame is showing and shown again when the timer in Update ends; it
    /// may be left unassigned.
    /// </summary>
    public RectTransform _finger;
    [HideInInspector]
    public System.Action<bool> OnMouseClick;
    /// <summary>
    /// Number of steps around the circular hole. DrawCircular steps by 360 / segments whole
    /// degrees, so 36 gives 10-degree steps.
    /// </summary>
    [Range(4, 360)]
    public int segments = 36;
    bool _init;//If initialized
    RectTransform _target;
    Camera _uiCamera;
    bool _isCircular;
    bool _isShow;//Show mask or not
    bool _ignorePass;
    /// <summary>
    /// Seconds since the highlight frame appeared; it only advances while startTimeCount is set.
    /// </summary>
    float timeCount;
    bool startTimeCount;
    protected override void OnEnable()
    {
        base.OnEnable();
        Init();
    }
    void Init()
    {
        // The guard lets both OnEnable and ShowMask call Init, so ShowMask works even before the
        // component has been enabled.
        if (!_init)
        {
            _init = true;
            _uiCamera = GameObject.Find("UICamera").GetComponent<Camera>();
            // The overlay starts fully transparent; callers raise the alpha with SetMaskAlpha when
            // the step should darken the screen.
            SetMaskAlpha(0);
        }
    }
    private void Update()
    {
        if (startTimeCount)
        {
            timeCount += Time.deltaTime;
            // After 0.8 seconds the frame for the current shape is hidden and the finger returns.
            // Clearing startTimeCount lets the next missed click place the frame again.
            if (timeCount > 0.8f)
            {
                timeCount = 0;
                startTimeCount = false;
                if (_isCircular) { _circular.gameObject.SetActive(false); } else { _rectangle.gameObject.SetActive(false); };
                if (_finger != null) _finger.gameObject.SetActive(true);
            }
        }
    }
    public void SetMouseClickFunc(Action<bool> callback)
    {
        OnMouseClick = callback;
    }
    //Display mask
    public void ShowMask(GameObject target, bool isCircular)
    {
        Init();
        _isShow = true;
        // The target needs a RectTransform; its world corners drive both hole shapes and the frame
        // placement.
        _target = target.GetComponent<RectTransform>();
        _isCircular = isCircular;
        SetAllDirty();//Force UGUI refresh MASK
    }
    public void ResetMask()
    {
        // With _isShow cleared, OnPopulateMesh draws the plain overlay with no hole. Both frames
        // are hidden, whichever shape was in use.
        _isShow = false;
        _rectangle.gameObject.SetActive(false);
        _circular.gameObject.SetActive(false);
        SetAllDirty();
    }
    public void SetMaskAlpha(float maskAlpha)
    {
        // Only the alpha is configurable; the overlay colour is always black.
        color = new Color(0, 0, 0, maskAlpha);
    }
    public void IgnorePass(bool ignorePass)
    {
        _ignorePass = ignorePass;
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        bool clickTarget = false;
        List<RaycastResult> results = new List<RaycastResult>();
        // RaycastAll collects every graphic under the pointer, not just the front-most one, so the
        // target can be found beneath the overlay.
        UnityEngine.EventSystems.EventSystem.current.RaycastAll(eventData, results);
        GameObject obj = eventData.pointerCurrentRaycast.gameObject;
        for (int i = 0; i < results.Count; i++)
        {
            GameObject target = results[i].gameObject;
            bool selected = _target && _target.gameObject == target;
            bool isInteractive = ExecuteEvents.CanHandleEvent<ISubmitHandler>(target);
            // A result counts only if it is the target, is not the front-most hit, and has a
            // submit handler. This means a target without an ISubmitHandler is never treated as
            // hit.
            if (obj != target && isInteractive && selected)
            {
                clickTarget = selected;
                // The submit event stands in for the click that the overlay intercepted.
                // IgnorePass(true) suppresses it but still counts the hit and clears the mask.
                if (!_ignorePass) ExecuteEvents.Execute<ISubmitHandler>(results[i].gameObject, eventData, ExecuteEvents.submitHandler);
                break;
            }
        }
        // A click with no target set also clears the mask.
        if (clickTarget || _target == null)
        {
            ResetMask();
        }
        else
        {
            //Adjust the position according to the node,The mask will be displayed after the node will be the newly processed interface node
            if(!startTimeCount)
            {
                RectTransform rect  = null;
                if (_isCircular)  rect = _circular;   else rect = _rectangle;
                
                 if (rect != null)
                {
                    Vector3[] fourCornersArray = new Vector3[4];
                    _target.GetWorldCorners(fourCornersArray);
                    // Target size in canvas units, measured from its corners: index 0 is
                    // bottom-left, 1 top-left and 3 bottom-right.
                    float width = Mathf.Abs(WorldPosToCanvasPos(fourCornersArray[0]).x - WorldPosToCanvasPos(fourCornersArray[3]).x);
                    float height = Mathf.Abs(WorldPosToCanvasPos(fourCornersArray[0]).y - WorldPosToCanvasPos(fourCornersArray[1]).y);
                    rect.gameObject.SetActive(true);
                    if (rect == _circular)
                    {
                        // Scale comes from the target size divided by fixed constants and is
                        // written into x and z, leaving y at 1. For example, a 160×60 target gives
                        // the rectangle frame a scale of (1, 1, 1).
                        rect.localScale = new Vector3(width / 80, 1, height / 80);
                    }
                    else
                    {
                        rect.localScale = new Vector3(width / 160, 1, height / 60);
                    }
                    rect.position = _target.position;
                    // Copying the world position can carry over a depth offset, so the local z is
                    // reset to keep the frame on the canvas plane.
                    rect.anchoredPosition3D = new Vector3(rect.anchoredPosition3D.x, rect.anchoredPosition3D.y, 0);
                    startTimeCount = true;
                    timeCount = 0;
                    if (_finger != null)  _finger.gameObject.SetActive(false);
                }
            }
        }
        // The callback runs on every click, with true only when the target itself was hit.
        if (OnMouseClick != null)
        {
            OnMouseClick(clickTarget);
        }
    }
    protected override void OnPopulateMesh(VertexHelper vh)
    {
        if (_isShow)
        {
            // Nothing is drawn for a hole without a target or camera, since both are needed to
            // place it.
            if (_target == null || _uiCamera == null) return;
            if (_isCircular)
            {
                DrawCircular(vh);
            }
            else
            {
                DrawRectangle(vh);
            }
        }
        else
        {
            DrawNormal(vh);
        }
    }
    private void DrawCircular(VertexHelper vh)
    {
        //Current target node world coordinate
        Vector3[] fourCornersArray = new Vector3[4];
        _target.GetWorldCorners(fourCornersArray);
        // Radius is half the target's diagonal in canvas space, so the circle passes through all
        // four corners of the target.
        float r = Vector2.Distance(WorldPosToCanvasPos(fourCornersArray[0]), WorldPosToCanvasPos(fourCornersArray[2])) / 2;
        float w = fourCornersArray[0].x + (fourCornersArray[3].x - fourCornersArray[0].x) / 2;
        float h = fourCornersArray[0].y + (fourCornersArray[1].y - fourCornersArray[0].y) / 2;
        // The centre is the midpoint of the world corners, converted to canvas space.
        Vector3 c1 = WorldPosToCanvasPos(new Vector3(w, h, 0));
        vh.Clear();
        int height = (int)rectTransform.rect.height;
        int width = (int)rectTransform.rect.width;
        // Vertices 0–3 are the outer corners, centred on this graphic's rect: bottom-left,
        // top-left, top-right, bottom-right. Circle vertices start at index 4.
        vh.AddVert(new Vector3(-width / 2, -height / 2, 0), color, Vector2.one );
        vh.AddVert(new Vector3(-width / 2, height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(width / 2, height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(width / 2, -height / 2, 0), color, Vector2.one);
        // The first circle point lies directly below the centre, at -90 degrees.
        float rad = -Mathf.PI / 2;//The angle of the radiate
        float px = c1.x + r * Mathf.Cos(rad);
        float py = c1.y + r * Mathf.Sin(rad);
        vh.AddVert(new Vector3(px, py, 0), color, Vector2.one);
        int angle = 360 / segments;
        int squareCount = 0;
        for (int i = 1; i < segments; i++)
        {
            int a = i * angle;
            // Subtracting the angle walks the circle clockwise from the bottom, reaching the left
            // point at 90, the top at 180 and the right at 270.
            rad = -a / 180f * Mathf.PI - Mathf.PI / 2;
            px = c1.x + r * Mathf.Cos(rad);
            py = c1.y + r * Mathf.Sin(rad);
            vh.AddVert(new Vector3(px, py, 0), color, Vector2.one);
            // Each arc slice is fanned from the current outer corner, so the area between that
            // corner and the circle is filled.
            vh.AddTriangle(squareCount, i + 4, (i - 1) + 4);
            // At each quarter turn the fan moves to the next corner clockwise. Triangle (corner,
            // next corner, circle point) fills the band along that edge. With 36 segments this
            // happens at i = 9, 18 and 27, leaving squareCount at 3.
            if (a % 90 == 0)
            {
                vh.AddTriangle(squareCount, squareCount + 1, i + 4);
                squareCount++;
            }
        }
        // These two triangles close the last arc back to the first circle point and return to
        // corner 0, leaving the circle itself uncovered.
        vh.AddTriangle(squareCount, 4, (segments - 1) + 4);
        vh.AddTriangle(squareCount, 0, 4);
    }
    private void DrawRectangle(VertexHelper vh)
    {
        Vector3[] fourCornersArray = new Vector3[4];
        _target.GetWorldCorners(fourCornersArray);
        //The target node width and height
        float width = Mathf.Abs(WorldPosToCanvasPos(fourCornersArray[0]).x - WorldPosToCanvasPos(fourCornersArray[3]).x);
        float height = Mathf.Abs(WorldPosToCanvasPos(fourCornersArray[0]).y - WorldPosToCanvasPos(fourCornersArray[1]).y);
        float w = fourCornersArray[0].x + (fourCornersArray[3].x - fourCornersArray[0].x) / 2;
        float h = fourCornersArray[0].y + (fourCornersArray[1].y - fourCornersArray[0].y) / 2;
        Vector3 c1 = WorldPosToCanvasPos(new Vector3(w, h, 0));
        vh.Clear();
        int rectHeight = (int)rectTransform.rect.height;
        int rectWidth = (int)rectTransform.rect.width;
        vh.AddVert(new Vector3(-rectWidth / 2, -rectHeight / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(-rectWidth / 2, rectHeight / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(rectWidth / 2, rectHeight / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(rectWidth / 2, -rectHeight / 2, 0), color, Vector2.one);
        // Vertices 4–7 are the hole's corners, in the same order as the outer corners, centred on
        // the target in canvas space.
        vh.AddVert(new Vector3(c1.x - width / 2, c1.y - height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(c1.x - width / 2, c1.y + height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(c1.x + width / 2, c1.y + height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(c1.x + width / 2, c1.y - height / 2, 0), color, Vector2.one);
        // The eight triangles form four trapezoids, one per side, between the outer rect and the
        // hole. They fill the frame and leave the hole empty.
        vh.AddTriangle(0, 1, 4);
        vh.AddTriangle(4, 1, 5);
        vh.AddTriangle(1, 2, 5);
        vh.AddTriangle(5, 2, 6);
        vh.AddTriangle(2, 3, 6);
        vh.AddTriangle(6, 3, 7);
        vh.AddTriangle(3, 0, 7);
        vh.AddTriangle(7, 0, 4);
    }
    private void DrawNormal(VertexHelper vh)
    {
        vh.Clear();
        int height = (int)rectTransform.rect.height;
        int width = (int)rectTransform.rect.width;
        vh.AddVert(new Vector3(-width / 2, -height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(-width / 2, height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(width / 2, height / 2, 0), color, Vector2.one);
        vh.AddVert(new Vector3(width / 2, -height / 2, 0), color, Vector2.one);
        // Two triangles cover the whole rect with no hole.
        vh.AddTriangle(0, 1, 2);
        vh.AddTriangle(0, 2, 3);
    }
    private Vector2 WorldPosToCanvasPos(Vector3 worldPos)
    {
        // The world point is projected to the screen by the UI camera, then mapped into the root
        // canvas's local space.
        Vector3 screenPos = _uiCamera.WorldToScreenPoint(worldPos);
        Vector2 localPos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, screenPos, _uiCamera, out localPos);
        return localPos;
    }
}
