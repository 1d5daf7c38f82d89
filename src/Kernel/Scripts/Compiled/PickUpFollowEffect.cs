using UnityEngine;

// The effect of a thing picked up flying to whoever picks it up: after the delay it heads for the target, wherever
// that moves, starting at the speed (units a second) and gaining the acceleration each second; on reaching the
// target it stops there and calls the callback once.
[SLua.CustomLuaClass]
public class PickUpFollowEffect : MonoBehaviour
{
    private Transform m_target = null;
    private System.Action m_callBack = null;
    private float m_delay, m_speed, m_acceleration;

    void Update()
    {
        if (m_target == null)
        {
            return;
        }
        if (m_delay > 0)
        {
            m_delay -= Time.deltaTime;
            return;
        }
        m_speed += m_acceleration * Time.deltaTime;
        Vector3 offset = m_target.position - transform.position;
        float step = m_speed * Time.deltaTime;
        if (offset.magnitude > step)
        {
            transform.position += offset.normalized * step;
            return;
        }
        transform.position = m_target.position;
        m_target = null;
        System.Action callBack = m_callBack;
        m_callBack = null;
        if (callBack != null)
        {
            callBack();
        }
    }

    public void SetParams(GameObject target, System.Action callBack, float delay, float speed, float acceleration)
    {
        m_target = target == null ? null : target.transform;
        m_callBack = callBack;
        m_delay = delay;
        m_speed = speed;
        m_acceleration = acceleration;
    }
}
