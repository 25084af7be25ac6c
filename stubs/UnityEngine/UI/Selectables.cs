// Stand-in for Unity's UI package (UnityEngine.UI), interactive widgets: they hold what code sets and raise their events when code invokes or changes them.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public struct Navigation
    {
        public enum Mode
        {
            None,
        }

        public Mode mode { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;

        /// <summary>
        /// Left at its default here, so the mode is None, whereas a new Unity Selectable starts
        /// with automatic navigation.
        /// </summary>
        public Navigation navigation { get; set; }

        public virtual bool IsInteractable()
        {
            return interactable;
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class ToggleGroup : UIBehaviour
    {
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        public ToggleEvent onValueChanged = new ToggleEvent();

        bool m_IsOn;

        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float>
        {
        }

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        float m_Value;

        /// <summary>
        /// Always clamped to 0..1 because this stub has no minValue or maxValue, whereas Unity
        /// clamps to the slider's own range, which defaults to 0..1.
        /// </summary>
        public virtual float value
        {
            get { return m_Value; }
            set
            {
                float v = Mathf.Clamp01(value);
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float>
        {
        }

        public ScrollEvent onValueChanged { get; set; } = new ScrollEvent();

        float m_Value;

        public float value
        {
            get { return m_Value; }
            set
            {
                float v = Mathf.Clamp01(value);
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class InputField : Selectable
    {
        public enum ContentType
        {
            Standard,
            IntegerNumber,
        }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public class SubmitEvent : UnityEvent<string>
        {
        }

        public class OnChangeEvent : UnityEvent<string>
        {
        }

        // No on-screen keyboard is ever opened.
        protected TouchScreenKeyboard m_Keyboard;

        // Nor does a field take keyboard focus.
        public bool isFocused { get { return false; } }

        string m_Text = string.Empty;

        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();

        public OnValidateInput onValidateInput { get; set; }

        public ContentType contentType { get; set; }

        public TouchScreenKeyboardType keyboardType { get; set; }

        /// <summary>
        /// Apart from null becoming empty, the value is stored as given: neither contentType nor
        /// onValidateInput is applied. Unity validates text set this way for a content type such as
        /// IntegerNumber.
        /// </summary>
        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? string.Empty;
                if (m_Text == v) return;
                m_Text = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        Vector2 m_NormalizedPosition;

        public RectTransform content { get; set; }

        public RectTransform viewport { get; set; }

        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

        // Nothing scrolls by itself: the position is what code sets, and a change raises onValueChanged.
        public Vector2 normalizedPosition
        {
            get { return m_NormalizedPosition; }
            set
            {
                if (m_NormalizedPosition.x == value.x && m_NormalizedPosition.y == value.y) return;
                m_NormalizedPosition = value;
                onValueChanged.Invoke(value);
            }
        }

        public float horizontalNormalizedPosition
        {
            get { return m_NormalizedPosition.x; }
            set { normalizedPosition = new Vector2(value, m_NormalizedPosition.y); }
        }

        public float verticalNormalizedPosition
        {
            get { return m_NormalizedPosition.y; }
            set { normalizedPosition = new Vector2(m_NormalizedPosition.x, value); }
        }

        protected virtual void LateUpdate()
        {
        }

        /// <summary>
        /// The drag handlers do nothing in this stub, whereas in Unity a drag moves content and
        /// changes normalizedPosition.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
        }
    }
}
