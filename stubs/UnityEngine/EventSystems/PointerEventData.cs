// Stand-in for Unity's PointerEventData (UnityEngine.EventSystems): the data of a pointer event, as raycasters are given it; the type only.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }
}
