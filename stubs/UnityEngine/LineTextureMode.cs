// Stand-in for Unity's LineTextureMode (UnityEngine): how a texture lies along a line.
namespace UnityEngine
{
    public enum LineTextureMode
    {
        Stretch = 0,
        Tile = 1,
        DistributePerSegment = 2,
        RepeatPerSegment = 3,
    }
}
