// Stand-in for Unity's AnimationCurve (UnityEngine): a curve a line or trail renderer keeps for its width; the type only.
namespace UnityEngine
{
    public class AnimationCurve
    {
    }
}
