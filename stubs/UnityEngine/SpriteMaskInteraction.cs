// Stand-in for Unity's SpriteMaskInteraction (UnityEngine): how a sprite renderer meets sprite masks.
namespace UnityEngine
{
    public enum SpriteMaskInteraction
    {
        None = 0,
        VisibleInsideMask = 1,
        VisibleOutsideMask = 2,
    }
}
