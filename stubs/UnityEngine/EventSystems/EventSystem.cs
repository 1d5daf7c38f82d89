// Stand-in for Unity's EventSystem (UnityEngine.EventSystems): the scene's input event hub; the last one enabled is current; it
// keeps the selected object and tells the objects selected and deselected.
using System.Collections.Generic;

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

        // What every enabled raycaster finds under the pointer, front first: by camera depth, the raycasters' sort and
        // render order, sorting layer and order, graphic depth within one raycaster, then distance.
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (BaseRaycaster raycaster in FindObjectsOfType<BaseRaycaster>())
                if (raycaster.IsActive()) raycaster.Raycast(eventData, raycastResults);
            raycastResults.Sort(Compare);
        }

        static int Compare(RaycastResult a, RaycastResult b)
        {
            if (a.module != b.module)
            {
                Camera ca = a.module.eventCamera, cb = b.module.eventCamera;
                if (ca != null && cb != null && ca.depth != cb.depth) return cb.depth.CompareTo(ca.depth);
                if (a.module.sortOrderPriority != b.module.sortOrderPriority) return b.module.sortOrderPriority.CompareTo(a.module.sortOrderPriority);
                if (a.module.renderOrderPriority != b.module.renderOrderPriority) return b.module.renderOrderPriority.CompareTo(a.module.renderOrderPriority);
            }
            if (a.sortingLayer != b.sortingLayer) return b.sortingLayer.CompareTo(a.sortingLayer);
            if (a.sortingOrder != b.sortingOrder) return b.sortingOrder.CompareTo(a.sortingOrder);
            if (a.depth != b.depth && a.module == b.module) return b.depth.CompareTo(a.depth);
            if (a.distance != b.distance) return a.distance.CompareTo(b.distance);
            return a.index.CompareTo(b.index);
        }
    }
}
