// Stand-in for Unity's selection and navigation handler interfaces (UnityEngine.EventSystems): what a component implements
// to be told it is selected or deselected, moved from, submitted or cancelled, scrolled, or about to be dragged.
namespace UnityEngine.EventSystems
{
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }

    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }

    public interface IMoveHandler : IEventSystemHandler { void OnMove(AxisEventData eventData); }

    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }

    public interface ICancelHandler : IEventSystemHandler { void OnCancel(BaseEventData eventData); }

    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }

    public interface IInitializePotentialDragHandler : IEventSystemHandler { void OnInitializePotentialDrag(PointerEventData eventData); }
}
