// Stand-in for Unity's SpriteTileMode (UnityEngine): how a tiled sprite renderer fills its size.
namespace UnityEngine
{
    public enum SpriteTileMode
    {
        Continuous = 0,
        Adaptive = 1,
    }
}
