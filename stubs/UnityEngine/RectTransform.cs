// Stand-in for Unity's RectTransform (UnityEngine): the Transform of a UI object, taking the place of its plain Transform.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
    }
}
