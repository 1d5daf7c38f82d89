using System.Collections.Generic;
using UnityEngine;

// Moves a facility in straight lines through the points pushed to it, at its speed, or jumps it to a point in an arc
// over a time; tells the end callback where it stopped (with the map point type there, and whether it was broken off)
// and the type-change callback each change of the map point type under it.
[SLua.CustomLuaClass]
public class FacilityMoveTo : MonoBehaviour
{
    public delegate void MoveCallBack(Vector3 pos, int gridType, int gridEXType, bool isBreak);
    public delegate void MapPointTypeChange(int gridType);

    private readonly List<Vector3> m_points = new List<Vector3>();
    private float m_speed = 300;
    private bool m_autoRot = false;
    private string m_autoRotChildName = string.Empty;
    private MoveCallBack m_endMoveCallBack = null;
    private MapPointTypeChange m_mapPointTypeChange = null;
    private int m_gridType = -1;
    private bool m_isMoving = false;
    private bool m_isJumping = false;
    private Vector3 m_jumpFrom, m_jumpTo;
    private float m_jumpTime, m_jumpHeight, m_jumpElapsed;

    void Update()
    {
        if (m_isJumping)
        {
            m_jumpElapsed += Time.deltaTime;
            float s = Mathf.Clamp01(m_jumpElapsed / m_jumpTime);
            transform.position = Vector3.Lerp(m_jumpFrom, m_jumpTo, s) + Vector3.up * (4 * m_jumpHeight * s * (1 - s));
            CheckMoveType();
            if (s >= 1)
            {
                EndMove(false);
            }
            return;
        }
        if (!m_isMoving)
        {
            return;
        }
        float step = m_speed * Time.deltaTime;
        while (step > 0 && m_points.Count > 0)
        {
            Vector3 offset = m_points[0] - transform.position;
            Turn(offset);
            if (offset.magnitude <= step)
            {
                transform.position = m_points[0];
                step -= offset.magnitude;
                m_points.RemoveAt(0);
            }
            else
            {
                transform.position += offset.normalized * step;
                step = 0;
            }
        }
        CheckMoveType();
        if (m_points.Count == 0)
        {
            EndMove(false);
        }
    }

    void Turn(Vector3 direction)
    {
        direction.y = 0;
        if (!m_autoRot || direction == Vector3.zero)
        {
            return;
        }
        Transform t = m_autoRotChildName == string.Empty ? null : transform.Find(m_autoRotChildName);
        (t != null ? t : transform).rotation = Quaternion.LookRotation(direction);
    }

    void EndMove(bool isBreak)
    {
        m_isMoving = false;
        m_isJumping = false;
        byte gridType, gridEXType;
        MapManager.GetInstance().GetMapPointType(transform.position, out gridType, out gridEXType);
        if (m_endMoveCallBack != null)
        {
            m_endMoveCallBack(transform.position, gridType, gridEXType, isBreak);
        }
    }

    // Jumps to pos in time seconds, rising hight at the middle; breaks off a move under way.
    public void Jump(Vector3 pos, float time, float hight)
    {
        StopMove();
        m_jumpFrom = transform.position;
        m_jumpTo = pos;
        m_jumpTime = System.Math.Max(time, 0.0001f);
        m_jumpHeight = hight;
        m_jumpElapsed = 0;
        m_isJumping = true;
        Turn(pos - transform.position);
    }

    public void JumpEX(Vector3 pos, float time, float hight, bool autoRot, MoveCallBack endcallback)
    {
        m_autoRot = autoRot;
        StopMove();
        m_endMoveCallBack = endcallback;
        Jump(pos, time, hight);
    }

    // Stops a move where it is, a jump at its landing; the end callback hears it was broken off.
    public void StopMove()
    {
        if (m_isJumping)
        {
            transform.position = m_jumpTo;
        }
        if (m_isMoving || m_isJumping)
        {
            EndMove(true);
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

    // Moves through the points pushed, each one left behind as it is reached; with none, it is there at once.
    public void Move()
    {
        if (m_isJumping)
        {
            return;
        }
        m_isMoving = true;
        if (m_points.Count == 0)
        {
            EndMove(false);
        }
    }

    public void MoveEx(float speed, bool autoRot, MoveCallBack endcallback)
    {
        StopMove();
        m_speed = speed;
        m_autoRot = autoRot;
        m_endMoveCallBack = endcallback;
        Move();
    }

    public void MoveTo(Vector3[] points)
    {
        CleanupPoint();
        m_points.AddRange(points);
        Move();
    }

    public void MoveToEx(Vector3[] points, float speed, bool autoRot, MoveCallBack endcallback)
    {
        StopMove();
        m_speed = speed;
        m_autoRot = autoRot;
        m_endMoveCallBack = endcallback;
        MoveTo(points);
    }

    public void SetSpeed(float speed)
    {
        m_speed = speed;
    }

    public void SetEndMoveCallBack(MoveCallBack callBack)
    {
        m_endMoveCallBack = callBack;
    }

    public void SetAutoRotation(bool autoRot)
    {
        SetAutoRotation(autoRot, string.Empty);
    }

    // Turns the child of that name (itself when none) to face the way it moves.
    public void SetAutoRotation(bool autoRot, string child)
    {
        m_autoRot = autoRot;
        m_autoRotChildName = child ?? string.Empty;
    }

    // Sets the callback and tells it the type of the point under the facility now.
    public void SetMapPointTypeChangeCallBack(MapPointTypeChange callBack)
    {
        m_mapPointTypeChange = callBack;
        m_gridType = -1;
        CheckMoveType();
    }

    // Reads the map point type under the facility; a change goes to the type-change callback.
    public void CheckMoveType()
    {
        int gridType = MapManager.GetInstance().GetMapPointType(transform.position);
        if (gridType != m_gridType)
        {
            m_gridType = gridType;
            if (m_mapPointTypeChange != null)
            {
                m_mapPointTypeChange(gridType);
            }
        }
    }

    // Stops without telling anyone and forgets the points and the callbacks.
    public void Clear()
    {
        m_isMoving = false;
        m_isJumping = false;
        m_points.Clear();
        m_endMoveCallBack = null;
        m_mapPointTypeChange = null;
        m_gridType = -1;
    }
}
