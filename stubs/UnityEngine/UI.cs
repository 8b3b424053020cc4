// Stand-in for UnityEngine.UI: graphics, buttons, scroll views, layout and scaler components that only hold their
// values; Button invokes onClick on a pointer click when active and interactable.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
    public abstract class Graphic : UIBehaviour {
        [SerializeField] Color _color = Color.white;
        [SerializeField] bool _raycastTarget = true;
        public virtual Color color { get { return _color; } set { _color = value; } }
        public bool raycastTarget { get { return _raycastTarget; } set { _raycastTarget = value; } }
        public virtual void SetLayoutDirty() { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic {
        public enum Type { Simple, Filled }

        [SerializeField] Sprite _sprite;
        [SerializeField] Type _type;
        [SerializeField] float _fillAmount = 1f;
        public Sprite sprite { get { return _sprite; } set { _sprite = value; } }
        public Type type { get { return _type; } set { _type = value; } }
        public float fillAmount { get { return _fillAmount; } set { _fillAmount = Mathf.Clamp01(value); } }
    }

    public class RawImage : MaskableGraphic {
        [SerializeField] Rect _uvRect = new Rect(0, 0, 1, 1);
        public Rect uvRect { get { return _uvRect; } set { _uvRect = value; } }
    }

    public class Text : MaskableGraphic {
        [SerializeField] string _text = "";
        public virtual string text { get { return _text; } set { _text = value ?? ""; } }
    }

    public class Selectable : UIBehaviour {
        [SerializeField] bool _interactable = true;
        public bool interactable { get { return _interactable; } set { _interactable = value; } }

        // Off when a CanvasGroup above it is not interactable, as in Unity.
        public bool IsInteractable() {
            if (!_interactable) return false;
            // Unlike Unity, the walk does not stop at a CanvasGroup that ignores parent groups;
            // every group up to the root counts.
            for (var t = transform; t != null; t = t.parent) {
                var g = t.GetComponent<CanvasGroup>();
                if (g != null && g.enabled && !g.interactable) return false;
            }
            return true;
        }
    }

    public class Button : Selectable, IPointerClickHandler {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }

        [SerializeField] ButtonClickedEvent _onClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return _onClick; } set { _onClick = value; } }

        public virtual void OnPointerClick(PointerEventData eventData) {
            // The pointer button is not checked; Unity's Button reacts to the left button only.
            if (IsActive() && IsInteractable()) _onClick.Invoke();
        }
    }

    public class ScrollRect : UIBehaviour {
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform _content;
        [SerializeField] ScrollRectEvent _onValueChanged = new ScrollRectEvent();
        [SerializeField] Vector2 _normalizedPosition;
        public RectTransform content { get { return _content; } set { _content = value; } }
        public ScrollRectEvent onValueChanged { get { return _onValueChanged; } set { _onValueChanged = value; } }
        public float horizontalNormalizedPosition { get { return _normalizedPosition.x; } set { SetPosition(new Vector2(value, _normalizedPosition.y)); } }
        public float verticalNormalizedPosition { get { return _normalizedPosition.y; } set { SetPosition(new Vector2(_normalizedPosition.x, value)); } }

        /// <summary>
        /// Positions are a stored pair and the event fires in the setter; Unity derives them from
        /// the content's bounds and moves the content.
        /// </summary>
        void SetPosition(Vector2 value) {
            if (value == _normalizedPosition) return;
            _normalizedPosition = value;
            _onValueChanged.Invoke(value);
        }
    }

    public class LayoutElement : UIBehaviour {
        public float preferredWidth = -1f, preferredHeight = -1f;
    }

    public class CanvasScaler : UIBehaviour {
        public enum ScaleMode { ConstantPixelSize }

        public ScaleMode uiScaleMode;
        public float scaleFactor = 1f;
        public Vector2 referenceResolution = new Vector2(800, 600);
    }
}
