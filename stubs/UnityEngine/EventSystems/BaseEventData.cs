// Stand-in for Unity's BaseEventData (UnityEngine.EventSystems): the data of an event, with the event system that sent it.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem) { m_EventSystem = eventSystem; }

        // The object that the event system has selected; setting it selects another.
        public GameObject selectedObject
        {
            // No event system gives null here; Unity throws.
            get { return m_EventSystem != null ? m_EventSystem.currentSelectedGameObject : null; }
            set { if (m_EventSystem != null) m_EventSystem.SetSelectedGameObject(value, this); }
        }

        public bool used { get; private set; }
        public void Use() { used = true; }
        public void Reset() { used = false; }
    }
}
