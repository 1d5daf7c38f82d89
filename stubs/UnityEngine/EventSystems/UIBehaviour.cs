// Stand-in for Unity's UIBehaviour (UnityEngine.EventSystems): the base of UI components; active when enabled on an active object.
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }

        public bool IsDestroyed() { return this == null; }
    }
}
