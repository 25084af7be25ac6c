/*
 * SetPlayInfo sets the range, timing and format, and draws the number at once. Update then
 * advances the time and redraws until delay plus duration has passed. lastValue holds the target
 * value.
 */
using UnityEngine;
using UnityEngine.UI;

// A number on a Text that counts from one value to another over a time, after a delay.
public class UIReportLabelControl : MonoBehaviour
{
    public Text label;
    public int lastValue;

    int m_from;
    float m_duration;
    float m_delay;
    float m_elapsed;
    string m_format = "{0}";

    public bool IsAnimationComplete
    {
        get { return m_elapsed >= m_delay + m_duration; }
    }

    public void SetPlayInfo(int from, int to, float duration = 0, float delay = 0, string format = "{0}")
    {
        m_from = from;
        lastValue = to;
        m_duration = duration;
        m_delay = delay;
        m_format = format;
        m_elapsed = 0;
        Show();
    }

    void Update()
    {
        if (!IsAnimationComplete)
        {
            m_elapsed += Time.deltaTime;
            Show();
        }
    }

    void Show()
    {
        if (label == null)
        {
            label = GetComponent<Text>();
            if (label == null)
            {
                return;
            }
        }

        // With duration 0 the value jumps straight to lastValue once the delay is over. For
        // example, counting 0 to 100 over 2 seconds after a 1 second delay shows 0 until 1 s, 50
        // at 2 s and 100 at 3 s.
        float t = m_duration > 0 ? Mathf.Clamp01((m_elapsed - m_delay) / m_duration) : 1;
        int value = m_elapsed < m_delay ? m_from : Mathf.RoundToInt(Mathf.Lerp(m_from, lastValue, t));
        label.text = string.Format(m_format, value);
    }
}
