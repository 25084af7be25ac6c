/*
 * Each AddText queues a message and redraws the front one, which activates the box. OnButton
 * removes the front message, then redraws the box or hides it if the queue is empty, and only then
 * runs that message's action. The labels always show m_messages[0].
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// A one-button message box. Messages wait in turn; the box shows the first until its button is pressed.
public class UIMessageBox : MonoBehaviour
{
    class Message
    {
        public string text;
        public string button;
        public string title;
        public Action onButton;
    }

    public Text labelTitle;
    public Text labelText;
    public Text labelButton;
    public Button button;

    List<Message> m_messages = new List<Message>();

    void Awake()
    {
        if (button != null)
        {
            button.onClick.AddListener(OnButton);
        }
    }

    // An urgent message goes before those waiting.
    public void AddText(string text, string button, bool urgent = false, Action onButton = null, string title = "")
    {
        Message msg = new Message();
        msg.text = text;
        msg.button = button;
        msg.title = title;
        msg.onButton = onButton;
        // An urgent message goes in at index 0, so it replaces the one on screen, which stays
        // queued right behind it. For example, with A shown and B waiting, an urgent C gives the
        // order C, A, B.
        m_messages.Insert(urgent ? 0 : m_messages.Count, msg);
        ShowFirst();
    }

    public void AddText(string text, string button, Action onButton)
    {
        // Queues the message as non-urgent, with an empty title.
        AddText(text, button, false, onButton);
    }

    public void OnButton()
    {
        if (m_messages.Count == 0)
        {
            return;
        }

        // The message is removed and the box redrawn before its action runs, so an action that
        // adds a message queues it behind those still waiting, unless it is urgent.
        Message msg = m_messages[0];
        m_messages.RemoveAt(0);
        ShowFirst();
        if (msg.onButton != null)
        {
            msg.onButton();
        }
    }

    void ShowFirst()
    {
        if (m_messages.Count == 0)
        {
            // An empty queue hides the box, and the next AddText shows it again.
            gameObject.SetActive(false);
            return;
        }

        Message msg = m_messages[0];
        if (labelTitle != null)
        {
            labelTitle.text = msg.title;
        }
        if (labelText != null)
        {
            labelText.text = msg.text;
        }
        if (labelButton != null)
        {
            labelButton.text = msg.button;
        }
        gameObject.SetActive(true);
    }
}
