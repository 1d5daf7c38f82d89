// Stand-in for Unity's EventSystem (UnityEngine.EventSystems): the scene's input event hub; the last one enabled is current; it
// keeps the selected object and tells the objects selected and deselected.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        protected override void OnEnable() { current = this; }

        protected override void OnDisable() { if (current == this) current = null; }

        GameObject m_Selected;

        public GameObject currentSelectedGameObject { get { return m_Selected; } }

        // True while a selection change is under way (its deselect and select handlers are running).
        public bool alreadySelecting { get; private set; }

        public void SetSelectedGameObject(GameObject selected) { SetSelectedGameObject(selected, new BaseEventData(this)); }

        // Selects another object: the old one's IDeselectHandlers, then the new one's ISelectHandlers, are told.
        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            if (alreadySelecting)
            {
                Debug.LogError("Attempting to select " + selected + "while already selecting an object.");
                return;
            }
            if (selected == m_Selected) return;
            alreadySelecting = true;
            try
            {
                if (m_Selected != null)
                    foreach (Component c in m_Selected.GetComponents(typeof(IDeselectHandler))) ((IDeselectHandler)c).OnDeselect(pointer);
                m_Selected = selected;
                if (selected != null)
                    foreach (Component c in selected.GetComponents(typeof(ISelectHandler))) ((ISelectHandler)c).OnSelect(pointer);
            }
            finally { alreadySelecting = false; }
        }
    }
}
