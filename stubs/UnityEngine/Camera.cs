// Stand-in for Unity's Camera (UnityEngine): its orthographic size and far clip plane, kept as set; nothing is drawn.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;
        public float farClipPlane { get; set; } = 1000f;
    }
}
