// Stand-in for Unity's SpriteDrawMode (UnityEngine): how a sprite renderer draws its sprite.
namespace UnityEngine
{
    public enum SpriteDrawMode
    {
        Simple = 0,
        Sliced = 1,
        Tiled = 2,
    }
}
