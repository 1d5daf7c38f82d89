// Stand-in for Unity's BaseEventData (UnityEngine.EventSystems): the data of an event, with the event system that sent it.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }

        public bool used { get; private set; }
        public void Use() { used = true; }
        public void Reset() { used = false; }
    }
}
