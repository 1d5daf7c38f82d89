// Stand-in for Unity's ReflectionProbeBlendInfo (UnityEngine.Rendering): a reflection probe that lights a renderer, and its weight.
namespace UnityEngine.Rendering
{
    public struct ReflectionProbeBlendInfo
    {
        public float weight;
    }
}
