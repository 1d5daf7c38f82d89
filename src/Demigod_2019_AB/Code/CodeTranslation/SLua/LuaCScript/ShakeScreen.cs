using UnityEngine;

// A screen shake that CameraController plays: curves over the shake's time for the view's x and y offset, its roll in
// degrees and the change of its size; the shake is over after its time. A curve not set adds nothing.
public class ShakeScreen : MonoBehaviour
{
    public float time = 0.5f;
    public AnimationCurve xCurve;
    public AnimationCurve yCurve;
    public AnimationCurve rotCurve;
    public AnimationCurve sizeCurve;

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
