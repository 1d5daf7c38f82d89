// Stand-in for Unity's SpriteState (UnityEngine.UI): the sprites a selectable's image shows in its states other than normal.
namespace UnityEngine.UI
{
    public struct SpriteState
    {
        public Sprite highlightedSprite { get; set; }
        public Sprite pressedSprite { get; set; }
        public Sprite selectedSprite { get; set; }
        public Sprite disabledSprite { get; set; }
    }
}
