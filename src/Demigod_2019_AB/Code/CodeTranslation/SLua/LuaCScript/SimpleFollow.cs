using UnityEngine;

// Keeps its object after a target: each frame (after the target's Update) it heads for the point at the offset from
// the target at its speed (units a second; 0: it is there at once), stands still within the stop distance of it and
// jumps straight there when it falls farther behind than the max distance (0: never).
[SLua.CustomLuaClass]
public class SimpleFollow : MonoBehaviour
{
    private Transform m_target = null;
    private Vector3 m_offset;
    private float m_speed = 0;
    private float m_stopDistance = 0;
    private float m_maxDistance = 0;

    void LateUpdate()
    {
        if (m_target == null)
        {
            return;
        }
        Vector3 goal = m_target.position + m_offset;
        float distance = Vector3.Distance(transform.position, goal);
        if (distance <= m_stopDistance)
        {
            return;
        }
        if (m_speed <= 0 || (m_maxDistance > 0 && distance > m_maxDistance))
        {
            transform.position = goal;
            return;
        }
        transform.position += (goal - transform.position) / distance * System.Math.Min(m_speed * Time.deltaTime, distance);
    }

    public void SetParams(GameObject target, float offsetX, float offsetY, float offsetZ, float speed, float stopDistance, float maxDistance)
    {
        m_target = target == null ? null : target.transform;
        m_offset = new Vector3(offsetX, offsetY, offsetZ);
        m_speed = speed;
        m_stopDistance = stopDistance;
        m_maxDistance = maxDistance;
    }
}
