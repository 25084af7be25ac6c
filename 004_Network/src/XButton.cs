/*
 * Turns a held pointer into a repeating action: pointer down sets the flag, pointer up or
 * OnResetActive clears it, and Update calls OnPressedEvent once each frame while it stays set.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

// A button that acts every frame while it is held down.
public class XButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Action OnPressedEvent;

    bool m_pressed;

    public void OnPointerDown(PointerEventData eventData)
    {
        m_pressed = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        m_pressed = false;
    }

    public void OnResetActive()
    {
        m_pressed = false;
    }

    void Update()
    {
        // With no listener attached, a press still sets the flag but nothing is called.
        if (m_pressed && OnPressedEvent != null)
        {
            OnPressedEvent();
        }
    }
}
