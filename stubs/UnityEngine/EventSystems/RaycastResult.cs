// Stand-in for Unity's RaycastResult (UnityEngine.EventSystems): one thing a raycaster found under a pointer; the type only.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
    }
}
