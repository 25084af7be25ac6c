/*
 * ShowPopup only queues a popup. The first one appears when the dialog's SetContent runs
 * ShowFirst. Update counts down the front popup's time, drops that popup and shows the next, and
 * ShowFirst closes the dialog once the queue is empty. Reset empties the queue and closes the
 * dialog if it is active.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The dialog "GolfPopups": the round's popups (course start, hole start, ...). Popups wait in turn; each shows
// its title and text for its time, with its sound. The dialog closes when the last one is done.
public class UIGolfPopups : GameDialogBase
{
    class Popup
    {
        public string type;
        public string title;
        public string text;
        public string sound;
        public float time;
    }

    public Text labelTitle;
    public Text labelText;

    List<Popup> m_popups = new List<Popup>();
    float m_timeLeft;

    public bool HasPopups
    {
        get { return m_popups.Count > 0; }
    }

    public void ShowPopup(string type, string title, string text, string sound, float time)
    {
        Popup popup = new Popup();
        popup.type = type;
        popup.title = title;
        popup.text = text;
        popup.sound = sound;
        popup.time = time;
        m_popups.Add(popup);
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);
        ShowFirst();
    }

    public void Reset()
    {
        m_popups.Clear();
        if (gameObject.activeSelf)
        {
            CloseDialog();
        }
    }

    void Update()
    {
        if (m_popups.Count == 0)
        {
            return;
        }

        // A popup whose time is zero or less is dropped on the next frame it is updated.
        m_timeLeft -= Time.deltaTime;
        if (m_timeLeft <= 0)
        {
            // The front popup is the one on screen, so it is removed before ShowFirst draws the
            // next one or closes the dialog.
            m_popups.RemoveAt(0);
            ShowFirst();
        }
    }

    void ShowFirst()
    {
        if (m_popups.Count == 0)
        {
            CloseDialog();
            return;
        }

        Popup popup = m_popups[0];
        m_timeLeft = popup.time;
        if (labelTitle != null)
        {
            labelTitle.text = popup.title;
        }
        if (labelText != null)
        {
            labelText.text = popup.text;
        }
        if (!string.IsNullOrEmpty(popup.sound))
        {
            GameEngine.SoundMgr.PlaySound(popup.sound, AudioChannel.Channel.SoundFX);
        }
    }
}
