using System.Collections.Generic;
using UnityEngine;

// Moves its object in straight lines through the points pushed to it at its speed (units a second), or after a
// target object until it reaches it. Each frame of a move the frame callback hears where it is, how far it has gone
// and how many points are still ahead; the end callback hears the same when it arrives (0 ahead) or is stopped.
[SLua.CustomLuaClass]
public class MoveTo : MonoBehaviour
{
    public delegate void MoveCallBack(Vector3 pos, float distance, int pointsLeft);

    private readonly List<Vector3> m_points = new List<Vector3>();
    private float m_speed = 100;
    private bool m_autoRot = false;
    private bool m_isMoving = false;
    private Transform m_follow = null;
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
            m_points.Clear();
            m_points.Add(m_follow.position);
        }
        else if ((object)m_follow != null)
        {
            // the target was destroyed on the way
            EndMove();
            return;
        }
        float step = m_speed * Time.deltaTime;
        while (step > 0 && m_points.Count > 0)
        {
            Vector3 offset = m_points[0] - transform.position;
            if (m_autoRot && offset != Vector3.zero)
            {
                transform.rotation = Quaternion.LookRotation(offset);
            }
            float length = offset.magnitude;
            if (length <= step)
            {
                transform.position = m_points[0];
                m_points.RemoveAt(0);
                step -= length;
                m_moved += length;
            }
            else
            {
                transform.position += offset / length * step;
                m_moved += step;
                step = 0;
            }
        }
        if (m_frameCallBack != null)
        {
            m_frameCallBack(transform.position, m_moved, m_points.Count);
        }
        if (m_points.Count == 0)
        {
            EndMove();
        }
    }

    void EndMove()
    {
        m_isMoving = false;
        m_follow = null;
        MoveCallBack end = m_endCallBack;
        m_endCallBack = null;
        m_frameCallBack = null;
        if (end != null)
        {
            end(transform.position, m_moved, m_points.Count);
        }
    }

    // Stops where it is; the end callback hears how many points were still ahead.
    public void StopMove()
    {
        if (m_isMoving)
        {
            EndMove();
        }
    }

    public void CleanupPoint()
    {
        m_points.Clear();
    }

    public void PushPoint(Vector3 point)
    {
        m_points.Add(point);
    }

    // Takes the point out of the points still ahead.
    public void PopPoint(Vector3 point)
    {
        m_points.Remove(point);
    }

    // Moves through the points pushed, each one left behind as it is reached.
    public void Move(float speed, MoveCallBack endCallBack, MoveCallBack frameCallBack)
    {
        StopMove();
        m_speed = speed;
        m_endCallBack = endCallBack;
        m_frameCallBack = frameCallBack;
        m_moved = 0;
        m_isMoving = true;
    }

    public void MoveNoCB(Vector3[] points, float speed)
    {
        MoveWithEndFrame(points, speed, null, null);
    }

    public void MoveWithEnd(Vector3[] points, float speed, MoveCallBack endCallBack)
    {
        MoveWithEndFrame(points, speed, endCallBack, null);
    }

    public void MoveWithEndFrame(Vector3[] points, float speed, MoveCallBack endCallBack, MoveCallBack frameCallBack)
    {
        StopMove();
        m_points.Clear();
        m_points.AddRange(points);
        Move(speed, endCallBack, frameCallBack);
    }

    public void Follow(GameObject target, float speed, MoveCallBack endCallBack)
    {
        Follow(target, speed, endCallBack, null);
    }

    // Goes after the target, wherever it moves, until it reaches it.
    public void Follow(GameObject target, float speed, MoveCallBack endCallBack, MoveCallBack frameCallBack)
    {
        Transform follow = target.transform;
        StopMove();
        m_points.Clear();
        Move(speed, endCallBack, frameCallBack);
        m_follow = follow;
    }

    public void SetSpeed(float speed)
    {
        m_speed = speed;
    }

    // Turns it to face the way it moves.
    public void SetAutoRotation(bool autoRot)
    {
        m_autoRot = autoRot;
    }
}
