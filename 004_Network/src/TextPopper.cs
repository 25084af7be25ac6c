/*
 * Shows queued messages one at a time, each fading in over m_fadeInTime and then straight out over
 * m_fadeOutTime with no hold between. PopText starts a message or queues it, and SetText restarts
 * the timer in the fade-in direction. Update moves the alpha, switches direction, pulls the next
 * queued text, and deactivates the object once the queue is empty.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TextPopper : MonoBehaviour
{
    public Text         m_text;
    public Outline      m_outline;
    public Shadow       m_shadow;
    public float        m_fadeInTime = 0.5f;
    public float        m_fadeOutTime = 2.0f;

    private bool        m_messageActive = false;
    private List<string>    m_messageQueue = new List<string>();
    private float       m_fadeTimer = 0.0f;
    private bool        m_directionIn = false;

    private float       m_shadowAlpha = 1.0f;
    private float       m_outlineAlpha = 1.0f;

    void Awake ()
    {
        // The authored shadow and outline alphas are kept so both effects fade in proportion to
        // the text.
        m_shadowAlpha = m_shadow.effectColor.a;
        m_outlineAlpha = m_outline.effectColor.a;
    }

    void Update ()
    {
        if (m_messageActive)
        {
            m_fadeTimer -= Time.deltaTime;

            float 	alpha;
            if (m_directionIn)
            {
                // Fade-in alpha rises as the timer drops; with m_fadeInTime 0.5 and 0.25 left,
                // alpha is 0.5.
                float lerp = Mathf.Clamp(1.0f - (m_fadeTimer / m_fadeInTime), 0.0f, 1.0f);
                alpha = Mathf.Lerp(0.0f, 1.0f, lerp);
            }
            else
            {
                // Fade-out alpha is the fraction of time left, e.g. 1.0 of 2.0 seconds gives 0.5.
                float lerp = Mathf.Clamp(m_fadeTimer / m_fadeOutTime, 0.0f, 1.0f);
                alpha = Mathf.Lerp(0.0f, 1.0f, lerp);
            }
            m_text.color = new Color(m_text.color.r, m_text.color.g, m_text.color.b, alpha);
            m_shadow.effectColor = new Color(m_shadow.effectColor.r, m_shadow.effectColor.g, m_shadow.effectColor.b, m_shadowAlpha * alpha);
            m_outline.effectColor = new Color(m_outline.effectColor.r, m_outline.effectColor.g, m_outline.effectColor.b, m_outlineAlpha * alpha);

            if (m_fadeTimer <= 0.0f)
            {
                if (m_directionIn)
                {
                    m_directionIn = false;

                    m_fadeTimer = m_fadeOutTime;
                }
                else
                {
                    if (m_messageQueue.Count > 0)
                    {
                        SetText(m_messageQueue[0]);
                        m_messageQueue.RemoveAt(0);
                    }
                    else
                    {
                        m_messageActive = false;
                        m_fadeTimer = 0.0f;

                        gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    public void PopText(string inText)
    {
        if (m_messageActive)
        {
            m_messageQueue.Add(inText);
        }
        else
        {
            SetText(inText);

            // Activation is needed because Update only runs while the object is active.
            gameObject.SetActive(true);
        }
    }

    private void SetText(string inText)
    {
        m_text.text = inText;
        m_fadeTimer = m_fadeInTime;
        m_directionIn = true;
        m_messageActive = true;

        // Alpha starts at 0 so the first frame does not flash the text at full opacity.
        m_text.color = new Color(m_text.color.r, m_text.color.g, m_text.color.b, 0.0f);
    }
}
