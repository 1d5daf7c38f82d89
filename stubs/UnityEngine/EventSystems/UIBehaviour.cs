// Stand-in for Unity's UIBehaviour (UnityEngine.EventSystems): the base of UI components; active when enabled on an active object.
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }

        // True once the component is destroyed.
        public bool IsDestroyed() { return this == null; }

        protected virtual void Awake() { }

        protected virtual void OnEnable() { }

        protected virtual void OnDisable() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnTransformParentChanged() { }

        protected virtual void Start() { }

        // Unity's hook for a change of the RectTransform's size; the stand-in's layout does not send it.
        protected virtual void OnRectTransformDimensionsChange() { }
    }
}
