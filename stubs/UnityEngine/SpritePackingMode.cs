// Stand-in for Unity's SpritePackingMode (UnityEngine): how a sprite is packed into an atlas.
namespace UnityEngine
{
    public enum SpritePackingMode
    {
        Tight = 0,
        Rectangle = 1,
    }
}
