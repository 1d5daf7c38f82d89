// Stand-in for Unity's ShadowmaskMode (UnityEngine): how the shadowmask lighting mode blends baked and realtime shadows.
namespace UnityEngine
{
    public enum ShadowmaskMode
    {
        Shadowmask = 0,
        DistanceShadowmask = 1,
    }
}
