using UnityEngine;

// Tells a finger's gesture from where it went down and came up (screen pixels): a move of at least MoveDistance is a
// swipe up, down, left or right, by its longer axis, and calls that direction's function; a shorter one is a tap. While
// a second finger is down the gesture is a pinch, which is no swipe, until every finger is up again.
[SLua.CustomLuaClass]
public class FingerGestureCore
{
    public delegate void GestureCallBack();

    public const float MoveDistance = 50f;

    private GestureCallBack m_moveUp;
    private GestureCallBack m_moveDown;
    private GestureCallBack m_moveLeft;
    private GestureCallBack m_moveRight;
    private int m_pointers;
    private Vector3 m_downPos;
    private bool m_pinch;

    public void PointerDown(Vector3 pos)
    {
        if (m_pointers++ == 0)
        {
            m_downPos = pos;
            m_pinch = false;
        }
        else
        {
            m_pinch = true;
        }
    }

    // True when the finger ends a swipe or a pinch, false for a tap (or an up without a down).
    public bool PointerUp(Vector3 pos)
    {
        if (m_pointers == 0)
            return false;
        m_pointers--;
        if (m_pinch)
            return true;
        Vector3 move = pos - m_downPos;
        if (Mathf.Abs(move.x) < MoveDistance && Mathf.Abs(move.y) < MoveDistance)
            return false;
        GestureCallBack callBack;
        if (Mathf.Abs(move.x) >= Mathf.Abs(move.y))
            callBack = move.x > 0 ? m_moveRight : m_moveLeft;
        else
            callBack = move.y > 0 ? m_moveUp : m_moveDown;
        if (callBack != null)
            callBack();
        return true;
    }

    public void SetMoveUpCallBack(GestureCallBack callBack) { m_moveUp = callBack; }

    public void SetMoveDownCallBack(GestureCallBack callBack) { m_moveDown = callBack; }

    public void SetMoveLeftCallBack(GestureCallBack callBack) { m_moveLeft = callBack; }

    public void SetMoveRightCallBack(GestureCallBack callBack) { m_moveRight = callBack; }
}
