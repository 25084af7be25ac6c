/*
 * Shows a hole-result popup with coloured text. The OK button runs the stored continue callback
 * and then hides the window, while Hide closes it without running the callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class HudHoleResult : MonoBehaviour
{
    public Button m_okButton;
    public Text m_resultText;

    /// <summary>
    /// Replaced on every ShowWindow and cleared by Hide.
    /// </summary>
    Action m_continueCallback = null;

	private void Awake()
	{
        EventUtil.AddTrigger(m_okButton.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerClick, OnContinue);
	}

    private void OnContinue(UnityEngine.EventSystems.BaseEventData eData)
    {
        // The callback runs before the window is deactivated, and it may be null.
        if( m_continueCallback != null )
        {
            m_continueCallback();
        }

        this.gameObject.SetActive( false );
    }

    public void ShowWindow(string text, Color color, System.Action continueCallback)
    {
        m_resultText.text = text;
        m_resultText.color = color;
        m_continueCallback = continueCallback;
        this.gameObject.SetActive( true );
    }

    public void Hide()
    {
        m_continueCallback = null;
        this.gameObject.SetActive( false );
    }
}
