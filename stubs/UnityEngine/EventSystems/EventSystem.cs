// Stand-in for Unity's EventSystem (UnityEngine.EventSystems): the scene's input event hub; the last one enabled is current.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        void OnEnable() { current = this; }

        void OnDisable() { if (current == this) current = null; }
    }
}
