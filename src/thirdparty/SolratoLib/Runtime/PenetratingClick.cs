/*
 * Passes pointer and drag events through to whatever lies under the object the event system
 * picked. Each handler raycasts again and forwards to the first hit other than that object.
 * ExecuteHierarchy lets a parent of the hit handle the event. Pointer down and begin drag remember
 * their target, so the matching up, drag and end drag events reach the same object. While a drag
 * is active, clicks are not forwarded.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class PenetratingClick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    private bool m_isDragging = false;
    private GameObject m_draggingObj = null;
    private GameObject m_pointClickObj = null;

    public void OnPointerDown(PointerEventData data)
    {
        List<RaycastResult> hits = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, hits);

        GameObject targetbutton = data.pointerCurrentRaycast.gameObject;
        for (int i = 0; i < hits.Count; i++)
        {
            if (targetbutton != hits[i].gameObject)
            {
                // OnPointerUp forwards to this object and clears it when no drag is active.
                m_pointClickObj = hits[i].gameObject;
                ExecuteEvents.ExecuteHierarchy(hits[i].gameObject, data, ExecuteEvents.pointerDownHandler);
                break;
            }
        }
    }

    public void OnPointerUp(PointerEventData data)
    {
        // During a drag, the up event goes to the drag target instead of the pointer-down target.
        if (m_isDragging)
        {
            if (m_draggingObj != null)
                ExecuteEvents.ExecuteHierarchy(m_draggingObj, data, ExecuteEvents.pointerUpHandler);
        }
        else
        {
            if (m_pointClickObj != null)
            {
                ExecuteEvents.ExecuteHierarchy(m_pointClickObj, data, ExecuteEvents.pointerUpHandler);
                m_pointClickObj = null;
            }
        }
    }

    public void OnPointerClick(PointerEventData data)
    {
        if(m_isDragging)
            return;
        // The click target comes from a fresh raycast, not from the pointer-down target.
        List<RaycastResult> hits = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, hits);

        GameObject targetbutton = data.pointerCurrentRaycast.gameObject;
        for (int i = 0; i < hits.Count; i++)
        {
            if (targetbutton != hits[i].gameObject)
            {
                ExecuteEvents.ExecuteHierarchy(hits[i].gameObject, data, ExecuteEvents.pointerClickHandler);
                break;
            }
        }
    }

    public virtual void OnBeginDrag(PointerEventData data)
    {
        // Set before the search, so clicks are suppressed even when no target is found.
        m_isDragging = true;
        List<RaycastResult> hits = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, hits);

        GameObject targetbutton = data.pointerCurrentRaycast.gameObject;
        for (int i = 0; i < hits.Count; i++)
        {
            if (targetbutton != hits[i].gameObject)
            {
                m_draggingObj = hits[i].gameObject;
                ExecuteEvents.ExecuteHierarchy(m_draggingObj, data, ExecuteEvents.beginDragHandler);
                break;
            }
        }
    }

    public virtual void OnEndDrag(PointerEventData data)
    {
        if (m_draggingObj != null)
        {
            ExecuteEvents.ExecuteHierarchy(m_draggingObj, data, ExecuteEvents.endDragHandler);
            m_draggingObj = null;
        }
        // Clearing the flag lets clicks be forwarded again.
        m_isDragging = false;
    }

    public virtual void OnDrag(PointerEventData data)
    {
        if (m_draggingObj != null)
        {
            ExecuteEvents.ExecuteHierarchy(m_draggingObj, data, ExecuteEvents.dragHandler);
        }
    }
}
