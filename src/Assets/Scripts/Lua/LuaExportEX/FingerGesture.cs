using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

// An invisible area of the UI that reads swipes: the pointers pressed and released on it go to its FingerGestureCore.
[SLua.CustomLuaClass]
public class FingerGesture : Graphic, IPointerDownHandler, IPointerUpHandler
{
    private readonly FingerGestureCore m_core = new FingerGestureCore();

    // It takes the pointers but draws nothing.
    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        m_core.PointerDown(eventData.position);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        m_core.PointerUp(eventData.position);
    }

    public void SetMoveUpCallBack(FingerGestureCore.GestureCallBack callBack) { m_core.SetMoveUpCallBack(callBack); }

    public void SetMoveDownCallBack(FingerGestureCore.GestureCallBack callBack) { m_core.SetMoveDownCallBack(callBack); }

    public void SetMoveLeftCallBack(FingerGestureCore.GestureCallBack callBack) { m_core.SetMoveLeftCallBack(callBack); }

    public void SetMoveRightCallBack(FingerGestureCore.GestureCallBack callBack) { m_core.SetMoveRightCallBack(callBack); }
}
