// Stand-in for Unity's BlendWeights (UnityEngine): how many bones a skinned vertex blends (quality settings).
namespace UnityEngine
{
    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4,
    }
}
