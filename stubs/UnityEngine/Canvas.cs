// Stand-in for Unity's Canvas (UnityEngine): the root of a UI; its camera (none: the overlay, in screen pixels) and pixel snapping.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public bool pixelPerfect { get; set; }
    }
}
