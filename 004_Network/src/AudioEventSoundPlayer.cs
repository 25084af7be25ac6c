/*
 * Plays a named sound event when a UI element is pressed, released or clicked, whichever
 * triggerType selects. Each pointer callback passes to HandleEvent only for its own trigger.
 * HandleEvent checks that the object has an enabled Selectable. It then plays the sound at once or
 * after a delay. The static helpers replace a null or empty event name with "Default" and forward
 * the call to the engine's sound resources, so other code can also use them directly.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.EventSystems;

	public class AudioEventSoundPlayer : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler {

		[Tooltip("If null, we will use Default instead")]
        public string eventName;
		[Tooltip("Should be greater than or equal to 0")]
		public float delay;

		public enum TriggerType
		{
			PointerClick = 1,
			PointerDown = EventTriggerType.PointerDown,
			PointerUp = EventTriggerType.PointerUp,
		}
		public TriggerType triggerType =  TriggerType.PointerClick;

		private static string DEFAULT_EVENT_NAME = "Default";

		#region Boilerplace

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if(triggerType == TriggerType.PointerClick)
			{
				HandleEvent(eventData);
			}
		}
		
		public virtual void OnPointerDown(PointerEventData eventData)
		{
			if(triggerType == TriggerType.PointerDown)
			{
				HandleEvent(eventData);
			}
		}
		
		public virtual void OnPointerUp(PointerEventData eventData)
		{
			if(triggerType == TriggerType.PointerUp)
			{
				HandleEvent(eventData);
			}
		}

		#endregion

		void Awake()
		{
		}
		

		/// <summary>
		/// Nothing plays unless the same GameObject has at least one enabled Selectable. A negative
		/// delay is clamped to 0 and written back to the field. A positive delay schedules
		/// PlaySound through Invoke by its method name, so renaming PlaySound silently breaks
		/// delayed playback.
		/// </summary>
		private void HandleEvent (BaseEventData eData)
		{
			Selectable[] selectables = gameObject.GetComponents<Selectable>();

			if ( ! HasOneValidSelectable(selectables))
				return;
			
			if(delay < 0.0f)
			{
				delay = 0.0f;
			}
			
			if(delay == 0.0f)
			{
				PlaySound();
			}
			else
			{
				Invoke("PlaySound", delay);
			}
		}
		
		private void PlaySound()
		{
			PlayEventSound(eventName, false);
		}
		
		#region Static Functions
		public static void PlayEventSound(string eventName, bool loop = false)
		{
			string eventFormat = FormatEventName(eventName);
			
			GameEngine.SoundMgr.SoundRes.PlayEventSound(eventFormat, loop);
		}
		
		public static void StopEventSound(string eventName)
		{
			string eventFormat = FormatEventName(eventName);
			
			GameEngine.SoundMgr.SoundRes.StopEventSound(eventFormat);
		}

		/// <summary>
		/// Maps each TriggerType to the EventTriggerType case with the same name. Any unmatched
		/// value falls back to PointerClick.
		/// </summary>
		private static EventTriggerType GetEventType(TriggerType triggerType)
		{
			EventTriggerType eventType = EventTriggerType.PointerClick;
			switch(triggerType)
			{
			case TriggerType.PointerClick:
				eventType = EventTriggerType.PointerClick;
				break;
			case TriggerType.PointerDown:
				eventType = EventTriggerType.PointerDown;
				break;
			case TriggerType.PointerUp:
				eventType = EventTriggerType.PointerUp;
				break;
			}
			
			return eventType;
		}

		/// <summary>
		/// Returns true at the first non-null, enabled Selectable it finds. It returns false for a
		/// null array or an empty one. This checks the component's enabled flag, not whether the
		/// element is interactable.
		/// </summary>
		private static bool HasOneValidSelectable (Selectable[] sels)
		{
			bool hasOne = false;
			
			if (sels != null)
			{
				foreach (Selectable s in sels)
				{
					if (s != null && s.enabled)
					{
						hasOne = true;
						break;
					}
				}
			}
			
			return hasOne;
		}

        private static string FormatEventName(string eventName)
        {
            return string.IsNullOrEmpty(eventName) ? DEFAULT_EVENT_NAME : eventName;
        }
		#endregion
	}
