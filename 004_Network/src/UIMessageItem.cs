using UnityEngine;
using UnityEngine.UI;

// One line of GamePanelMessage: shows a message for a while, then hides itself so the panel can reuse it.
public class UIMessageItem : MonoBehaviour
{
    public Text label;

    float m_timeLeft;

    public void Begin(string msg, float duration, Color color)
    {
        if (label == null)
        {
            label = GetComponent<Text>();
        }
        if (label != null)
        {
            label.text = msg;
            label.color = color;
        }
        m_timeLeft = duration;
        gameObject.SetActive(true);
    }

    void Update()
    {
        m_timeLeft -= Time.deltaTime;
        if (m_timeLeft <= 0)
        {
            gameObject.SetActive(false);
        }
    }
}
