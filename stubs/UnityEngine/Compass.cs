// Stand-in for Unity's Compass (UnityEngine): Input.compass; the stand-in's desktop has none, so it only keeps whether it is enabled.
namespace UnityEngine
{
    public class Compass
    {
        public bool enabled { get; set; }
    }
}
