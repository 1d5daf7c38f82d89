using UnityEngine;

// A lightning bolt drawn through the LineRenderer on its object: DrawLightning lays a jagged line from start to end,
// a point every segmentLength, each point between the two ends thrown up to offset aside from the straight line.
// The bolt flickers, taking a new jagged shape each frame, for duration seconds; then the line is hidden.
[SLua.CustomLuaClass]
[RequireComponent(typeof(LineRenderer))]
public class ChainLightning : MonoBehaviour
{
    public float segmentLength = 0.5f;
    public float offset = 0.3f;
    public float duration = 0.2f;

    private static readonly System.Random s_random = new System.Random();
    private Vector3 m_start, m_end;
    private float m_left;

    public void DrawLightning(Vector3 start, Vector3 end)
    {
        m_start = start;
        m_end = end;
        m_left = duration;
        Jag();
    }

    void Update()
    {
        if (m_left <= 0)
        {
            return;
        }
        m_left -= Time.deltaTime;
        if (m_left > 0)
        {
            Jag();
        }
        else
        {
            GetComponent<LineRenderer>().enabled = false;
        }
    }

    private void Jag()
    {
        Vector3 along = m_end - m_start;
        int count = System.Math.Max(2, Mathf.CeilToInt(along.magnitude / Mathf.Max(segmentLength, 0.01f)) + 1);
        Vector3 dir = along.normalized;
        Vector3[] points = new Vector3[count];
        for (int i = 0; i < count; i++)
        {
            points[i] = Vector3.Lerp(m_start, m_end, i / (float)(count - 1));
            if (i == 0 || i == count - 1)
            {
                continue;
            }
            Vector3 aside = new Vector3(Next(), Next(), Next());
            aside -= dir * Vector3.Dot(aside, dir);
            points[i] += aside.normalized * (offset * Next());
        }
        LineRenderer line = GetComponent<LineRenderer>();
        line.positionCount = count;
        line.SetPositions(points);
        line.enabled = true;
    }

    private static float Next()
    {
        return (float)s_random.NextDouble() * 2 - 1;
    }
}
