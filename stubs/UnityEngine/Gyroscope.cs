// Stand-in for Unity's Gyroscope (UnityEngine): Input.gyro; the stand-in's desktop has none, so it only keeps whether it is enabled.
namespace UnityEngine
{
    public class Gyroscope
    {
        public bool enabled { get; set; }
    }
}
