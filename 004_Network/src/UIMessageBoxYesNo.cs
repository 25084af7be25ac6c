/*
 * Queues questions first in, first out. AddText appends a question and redraws the box. Either
 * button answers the front question through Answer, which removes it and redraws or hides the box
 * before the matching action runs. Missing button texts come from the localized YES and NO keys,
 * and a missing title becomes empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// A yes/no question box. Questions wait in turn; the box shows the first until one of its buttons is pressed.
public class UIMessageBoxYesNo : MonoBehaviour
{
    class Question
    {
        public string text;
        public string yes;
        public string no;
        public string title;
        public Action onYes;
        public Action onNo;
    }

    public Text labelTitle;
    public Text labelText;
    public Text labelYes;
    public Text labelNo;
    public Button btnYes;
    public Button btnNo;

    List<Question> m_questions = new List<Question>();

    void Awake()
    {
        if (btnYes != null)
        {
            btnYes.onClick.AddListener(OnYes);
        }
        if (btnNo != null)
        {
            btnNo.onClick.AddListener(OnNo);
        }
    }

    public void AddText(string text, Action onYes, Action onNo = null, string yes = null, string no = null, string title = null)
    {
        Question q = new Question();
        q.text = text;
        q.onYes = onYes;
        q.onNo = onNo;
        // Only null falls back to the localized text, so an empty string given for yes or no stays
        // empty.
        q.yes = yes ?? UIUtility.GetLocal("YES");
        q.no = no ?? UIUtility.GetLocal("NO");
        q.title = title ?? string.Empty;
        m_questions.Add(q);
        ShowFirst();
    }

    public void OnYes()
    {
        Question q = Answer();
        if (q != null && q.onYes != null)
        {
            q.onYes();
        }
    }

    public void OnNo()
    {
        Question q = Answer();
        if (q != null && q.onNo != null)
        {
            q.onNo();
        }
    }

    /// <summary>
    /// Returns null on an empty queue, so a press with no question waiting does nothing. The
    /// removal happens before the caller runs the action, so an action that asks a new question
    /// sees it added behind any still waiting.
    /// </summary>
    Question Answer()
    {
        if (m_questions.Count == 0)
        {
            return null;
        }

        Question q = m_questions[0];
        m_questions.RemoveAt(0);
        ShowFirst();
        return q;
    }

    void ShowFirst()
    {
        if (m_questions.Count == 0)
        {
            // Hiding on an empty queue keeps the box active only while a question waits.
            gameObject.SetActive(false);
            return;
        }

        Question q = m_questions[0];
        if (labelTitle != null)
        {
            labelTitle.text = q.title;
        }
        if (labelText != null)
        {
            labelText.text = q.text;
        }
        if (labelYes != null)
        {
            labelYes.text = q.yes;
        }
        if (labelNo != null)
        {
            labelNo.text = q.no;
        }
        gameObject.SetActive(true);
    }
}
