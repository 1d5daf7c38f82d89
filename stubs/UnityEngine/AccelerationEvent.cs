// Stand-in for Unity's AccelerationEvent (UnityEngine): one accelerometer reading; the stand-in's desktop has no accelerometer, so Input reports none.
namespace UnityEngine
{
    public struct AccelerationEvent
    {
        /// <summary>
        /// Settable here; in Unity both properties are read-only.
        /// </summary>
        public Vector3 acceleration { get; set; }
        public float deltaTime { get; set; }
    }
}
