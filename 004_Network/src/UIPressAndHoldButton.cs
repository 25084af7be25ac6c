/*
 * Tells a short press from a hold. Releasing before holdTimeLimit seconds fires onClick, while
 * holding that long fires onHold once from Update.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;

public class UIPressAndHoldButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	private float m_holdTime;
	private bool m_pressed;

	public float holdTimeLimit = 0.5f;
	public Action onClick = () => { };
	public Action onHold = () => { };
	void Update()
	{
		if (m_pressed)
		{
			m_holdTime += Time.deltaTime;
			if (m_holdTime >= holdTimeLimit)
			{
				// Clearing m_pressed here stops the later pointer-up from also firing onClick.
				m_pressed = false;
				m_holdTime = 0;
				onHold();
			}
		}
	}



	public virtual void OnPointerDown (PointerEventData baseEventData)
	{
		m_pressed = true;
		m_holdTime = 0;
	}

	public virtual void OnPointerUp (PointerEventData baseEventData)
	{
		if (m_pressed)
		{
			onClick();
		}
		m_pressed = false;
		m_holdTime = 0;		
	}
}
