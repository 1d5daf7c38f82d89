// Stand-in for Unity's ShadowProjection (UnityEngine): how directional light shadows are projected.
namespace UnityEngine
{
    public enum ShadowProjection
    {
        CloseFit = 0,
        StableFit = 1,
    }
}
