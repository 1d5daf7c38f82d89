// Stand-in for Unity's AnimationCullingType (UnityEngine): when an Animation stops animating off screen.
namespace UnityEngine
{
    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1
    }
}
