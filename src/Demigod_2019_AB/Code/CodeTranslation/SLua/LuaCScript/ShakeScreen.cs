using UnityEngine;

// A screen shake that CameraController plays: curves over the shake's time for the view's x and y offset, its roll in
// degrees and the change of its size; the shake is over after its time. A curve not set adds nothing.
// SetShake(true) also plays the shake on its own object (its camera's size too, when it has one) over the frames,
// from where it stands; SetShake(false) or the end of the time puts it back.
public class ShakeScreen : MonoBehaviour
{
    public float time = 0.5f;
    public AnimationCurve xCurve;
    public AnimationCurve yCurve;
    public AnimationCurve rotCurve;
    public AnimationCurve sizeCurve;

    private bool m_shaking = false;
    private float m_elapsed;
    private Vector3 m_origPos;
    private Quaternion m_origRot;
    private float m_origSize;

    void Update()
    {
        if (!m_shaking)
        {
            return;
        }
        m_elapsed += Time.deltaTime;
        if (IsOverTime(m_elapsed))
        {
            SetShake(false);
            return;
        }
        transform.localPosition = m_origPos + new Vector3(GetXEvaluate(m_elapsed), GetYEvaluate(m_elapsed), 0);
        transform.localRotation = m_origRot * Quaternion.Euler(0, 0, GetRotEvaluate(m_elapsed));
        Camera cam = GetComponent<Camera>();
        if (cam != null)
        {
            cam.orthographicSize = m_origSize + GetSizeEvaluate(m_elapsed);
        }
    }

    // Starts the shake again from the start, or stops it and puts the object back.
    public void SetShake(bool shake)
    {
        Camera cam = GetComponent<Camera>();
        if (m_shaking)
        {
            transform.localPosition = m_origPos;
            transform.localRotation = m_origRot;
            if (cam != null)
            {
                cam.orthographicSize = m_origSize;
            }
        }
        m_shaking = shake;
        m_elapsed = 0;
        m_origPos = transform.localPosition;
        m_origRot = transform.localRotation;
        m_origSize = cam != null ? cam.orthographicSize : 0;
    }

    public bool IsOverTime(float t)
    {
        return t >= time;
    }

    public float GetXEvaluate(float t)
    {
        return Evaluate(xCurve, t);
    }

    public float GetYEvaluate(float t)
    {
        return Evaluate(yCurve, t);
    }

    public float GetRotEvaluate(float t)
    {
        return Evaluate(rotCurve, t);
    }

    public float GetSizeEvaluate(float t)
    {
        return Evaluate(sizeCurve, t);
    }

    static float Evaluate(AnimationCurve curve, float t)
    {
        return curve == null ? 0f : curve.Evaluate(t);
    }
}
