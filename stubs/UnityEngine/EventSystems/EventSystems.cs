// Stand-in for Unity's event system (UnityEngine.EventSystems): no pointer input; holds the selection and runs EventTrigger entries when code raises them.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
    }

    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        public GameObject currentSelectedGameObject { get; private set; }

        /// <summary>
        /// Only stores the object in this stub; Unity also sends deselect and select events to the
        /// old and new selection.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected)
        {
            currentSelectedGameObject = selected;
        }

        // There is no pointer here, so it is over nothing.
        public bool IsPointerOverGameObject()
        {
            return false;
        }

        void OnEnable()
        {
            if (current == null) current = this;
        }

        void OnDisable()
        {
            if (current == this) current = null;
        }
    }

    public abstract class AbstractEventData
    {
    }

    public class BaseEventData : AbstractEventData
    {
        readonly EventSystem m_EventSystem;
        GameObject m_Selected;

        public BaseEventData(EventSystem eventSystem)
        {
            m_EventSystem = eventSystem;
        }

        /// <summary>
        /// With no event system, this stub keeps the selection in the event data itself, whereas
        /// Unity always goes through the event system and fails when there is none.
        /// </summary>
        public GameObject selectedObject
        {
            get { return m_EventSystem != null ? m_EventSystem.currentSelectedGameObject : m_Selected; }
            set
            {
                if (m_EventSystem != null) m_EventSystem.SetSelectedGameObject(value);
                else m_Selected = value;
            }
        }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public Vector2 position { get; set; }
    }

    public interface IEventSystemHandler
    {
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    // Numbered as in Unity: AudioEventSoundPlayer.TriggerType mixes these numbers with its own.
    public enum EventTriggerType
    {
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
        Submit = 15,
    }

    // Runs the entries registered for an event when that event is raised on it (by the host or a test).
    public class EventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
        public class TriggerEvent : UnityEvent<BaseEventData>
        {
        }

        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        readonly List<Entry> m_Triggers = new List<Entry>();

        /// <summary>
        /// Read-only in this stub, unlike Unity, where triggers also has a setter.
        /// </summary>
        public List<Entry> triggers
        {
            get { return m_Triggers; }
        }

        void Execute(EventTriggerType id, BaseEventData eventData)
        {
            foreach (var entry in m_Triggers.ToArray())
            {
                if (entry.eventID == id && entry.callback != null) entry.callback.Invoke(eventData);
            }
        }

        public virtual void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
        public virtual void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public virtual void OnSubmit(BaseEventData eventData) { Execute(EventTriggerType.Submit, eventData); }
    }
}
