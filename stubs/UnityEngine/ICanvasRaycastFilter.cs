// Stand-in for Unity's ICanvasRaycastFilter (UnityEngine): a component that says whether a screen point hits its element.
namespace UnityEngine
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }
}
