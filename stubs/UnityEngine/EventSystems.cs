// Stand-in for UnityEngine.EventSystems: the pointer interfaces the host's Tap reaches, their event data and
// EventSystem.current (set by an enabled EventSystem).
namespace UnityEngine.EventSystems {
    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }

    public abstract class UIBehaviour : MonoBehaviour {
        public bool IsActive() { return isActiveAndEnabled; }
    }

    public class BaseEventData {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    }

    public class EventSystem : UIBehaviour {
        public static EventSystem current { get; set; }
        public GameObject currentSelectedGameObject { get; private set; }
        /// <summary>
        /// Only stores the object; Unity's EventSystem also sends OnDeselect to the previous
        /// selection and OnSelect to the new one.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }
        void OnEnable() { current = this; }
        void OnDisable() { if (current == this) current = null; }
    }
}
