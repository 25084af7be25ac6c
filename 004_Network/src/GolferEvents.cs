/*
 * Sits on a golfer rig and passes the swing animation's events on to the golfer model: the
 * animation calls DownSwing when the club starts down and SwingContact when it meets the ball.
 */
using System;
using UnityEngine;

public class GolferEvents : MonoBehaviour
{
    private Action m_onDownSwing;
    private Action m_onSwingContact;

    public void SetCallback(Action onDownSwing, Action onSwingContact)
    {
        m_onDownSwing = onDownSwing;
        m_onSwingContact = onSwingContact;
    }

    public void DownSwing()
    {
        if (m_onDownSwing != null)
            m_onDownSwing();
    }

    public void SwingContact()
    {
        if (m_onSwingContact != null)
            m_onSwingContact();
    }
}
