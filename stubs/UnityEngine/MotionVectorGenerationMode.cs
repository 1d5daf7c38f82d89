// Stand-in for Unity's MotionVectorGenerationMode (UnityEngine): how a renderer produces motion vectors.
namespace UnityEngine
{
    public enum MotionVectorGenerationMode
    {
        Camera = 0,
        Object = 1,
        ForceNoMotion = 2,
    }
}
