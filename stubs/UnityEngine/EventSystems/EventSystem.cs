// Stand-in for Unity's EventSystem (UnityEngine.EventSystems): the scene's input event hub; the last one enabled is current.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        protected override void OnEnable() { current = this; }

        protected override void OnDisable() { if (current == this) current = null; }
    }
}
