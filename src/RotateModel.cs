using UnityEngine;

// Spins its model in place at its speed (degrees a second) about the local axes chosen: up (a turn) by default,
// and/or right (a tumble).
[SLua.CustomLuaClass]
public class RotateModel : MonoBehaviour
{
    private float m_speed = 30;
    private bool m_aroundX = false;
    private bool m_aroundY = true;

    void Update()
    {
        float angle = m_speed * Time.deltaTime;
        transform.Rotate(new Vector3(m_aroundX ? angle : 0, m_aroundY ? angle : 0, 0), Space.Self);
    }

    public void SetSpeed(float speed)
    {
        m_speed = speed;
    }

    public void SetRotateAxis(bool aroundX, bool aroundY)
    {
        m_aroundX = aroundX;
        m_aroundY = aroundY;
    }
}
