using UnityEngine;

// Moves its object in a straight line to a point, or after a target object (at an offset from it) until it reaches
// it, at its speed (units a second). The frame callback hears each frame where it is, how far it has gone and 1 (the
// goal still ahead); the end callback hears the same with 0 when it arrives, with 1 when it is stopped short.
[SLua.CustomLuaClass]
public class SimpleMoveTo : MonoBehaviour
{
    public delegate void MoveCallBack(Vector3 pos, float distance, int pointsLeft);

    public bool AutoRotation = false;

    private float m_speed = 100;
    private bool m_isMoving = false;
    private Vector3 m_target;
    private Transform m_follow = null;
    private Vector3 m_offset;
    private float m_moved = 0;
    private MoveCallBack m_endCallBack = null;
    private MoveCallBack m_frameCallBack = null;

    void Update()
    {
        if (!m_isMoving)
        {
            return;
        }
        if (m_follow != null)
        {
            m_target = m_follow.position + m_offset;
        }
        else if ((object)m_follow != null)
        {
            // the target was destroyed on the way
            EndMove(1);
            return;
        }
        Vector3 offset = m_target - transform.position;
        float length = offset.magnitude;
        float step = m_speed * Time.deltaTime;
        // a step that falls a rounding sliver (within Vector3's == tolerance) short of the target arrives there
        step = step >= length - 1e-5f ? length : step;
        if (AutoRotation && length > 0)
        {
            transform.rotation = Quaternion.LookRotation(offset);
        }
        transform.position = step >= length ? m_target : transform.position + offset / length * step;
        m_moved += step;
        if (m_frameCallBack != null)
        {
            m_frameCallBack(transform.position, m_moved, step >= length ? 0 : 1);
        }
        if (step >= length)
        {
            EndMove(0);
        }
    }

    void EndMove(int pointsLeft)
    {
        m_isMoving = false;
        m_follow = null;
        MoveCallBack end = m_endCallBack;
        m_endCallBack = null;
        m_frameCallBack = null;
        if (end != null)
        {
            end(transform.position, m_moved, pointsLeft);
        }
    }

    void Begin(Vector3 target, float speed, MoveCallBack endCallBack, MoveCallBack frameCallBack)
    {
        StopMove();
        m_target = target;
        m_speed = speed;
        m_endCallBack = endCallBack;
        m_frameCallBack = frameCallBack;
        m_moved = 0;
        m_isMoving = true;
    }

    // Stops where it is, short of its goal.
    public void StopMove()
    {
        if (m_isMoving)
        {
            EndMove(1);
        }
    }

    public void Move(Vector3 pos, float speed, MoveCallBack endCallBack)
    {
        Move(pos, speed, endCallBack, null);
    }

    public void Move(Vector3 pos, float speed, MoveCallBack endCallBack, MoveCallBack frameCallBack)
    {
        Begin(pos, speed, endCallBack, frameCallBack);
    }

    public void Follow(GameObject target, float speed, MoveCallBack endCallBack)
    {
        Follow(target, speed, Vector3.zero, endCallBack, null);
    }

    public void Follow(GameObject target, float speed, Vector3 offset, MoveCallBack endCallBack)
    {
        Follow(target, speed, offset, endCallBack, null);
    }

    // Goes after the target, wherever it moves, until it reaches the point at the offset from it.
    public void Follow(GameObject target, float speed, Vector3 offset, MoveCallBack endCallBack, MoveCallBack frameCallBack)
    {
        Transform follow = target.transform;
        Begin(follow.position + offset, speed, endCallBack, frameCallBack);
        m_follow = follow;
        m_offset = offset;
    }

    public void SetSpeed(float speed)
    {
        m_speed = speed;
    }
}
