using UnityEngine;

// Circles its object around a center object on the horizontal plane: at the radius, speed degrees a second (negative:
// the other way round), starting from where it lies now, and bobs up and down from the center's height by the wave
// height, waveSpeed times a second.
[SLua.CustomLuaClass]
public class TurnAround : MonoBehaviour
{
    private Transform m_center = null;
    private float m_radius, m_speed, m_waveHeight, m_waveSpeed;
    private float m_angle, m_time;

    void Update()
    {
        if (m_center == null)
        {
            return;
        }
        m_time += Time.deltaTime;
        m_angle += m_speed * Time.deltaTime;
        float a = m_angle * Mathf.Deg2Rad;
        float wave = m_waveHeight * Mathf.Sin(2 * Mathf.PI * m_waveSpeed * m_time);
        transform.position = m_center.position + new Vector3(Mathf.Cos(a) * m_radius, wave, Mathf.Sin(a) * m_radius);
    }

    public void SetWareParams(GameObject center, float radius, float speed, float waveHeight, float waveSpeed)
    {
        m_center = center == null ? null : center.transform;
        m_radius = radius;
        m_speed = speed;
        m_waveHeight = waveHeight;
        m_waveSpeed = waveSpeed;
        m_time = 0;
        Vector3 from = m_center == null ? Vector3.zero : transform.position - m_center.position;
        m_angle = from.x == 0 && from.z == 0 ? 0 : (float)System.Math.Atan2(from.z, from.x) * Mathf.Rad2Deg;
    }
}
