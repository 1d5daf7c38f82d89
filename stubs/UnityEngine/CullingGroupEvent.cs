// Stand-in for Unity's CullingGroupEvent (UnityEngine): one sphere's change of visibility or distance band.
namespace UnityEngine
{
    public struct CullingGroupEvent
    {
        public int index { get; internal set; }
        public bool isVisible { get; internal set; }
        public bool wasVisible { get; internal set; }
        public int currentDistance { get; internal set; }
        public int previousDistance { get; internal set; }
        public bool hasBecomeVisible { get { return isVisible && !wasVisible; } }
        public bool hasBecomeInvisible { get { return !isVisible && wasVisible; } }
    }
}
