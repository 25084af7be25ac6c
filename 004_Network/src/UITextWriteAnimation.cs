/*
 * Reveals a Text's string one more character every stepTime seconds after SetContent, then shows
 * the full string and fires WriteAnimationComplete; ForceComplete jumps straight to that end
 * state.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文本逐字显示
/// 此脚本挂载在text控件本身
/// </summary>
public class UITextWriteAnimation : MonoBehaviour
{
    public Text labelContent;//目标text控件
    public float stepTime = 0.1f;//逐个字显示时间
    public string fullStr;//完整文本
    private bool m_isComplete = false;//是否已完成
    private int m_tempLength;//临时字长度
    private float m_time;//显示计时器
    public System.Action WriteAnimationComplete = delegate()
    {
    };

    private void Update()
    {
        if (string.IsNullOrEmpty(fullStr))
        {
            return;
        }

        if (!m_isComplete)
        {
            m_time -= Time.deltaTime;
            // For "abc" with stepTime 0.1, "a" appears after 0.1 s and "ab" after 0.2 s; at 0.3 s
            // the length reaches 3 and ForceComplete shows the full string.
            if (m_time <= 0)
            {
                m_tempLength++;
                if (m_tempLength == fullStr.Length)
                {
                    ForceComplete();
                }
                else
                {
                    m_time = stepTime;
                    labelContent.text = fullStr.Substring(0, m_tempLength);//截取总字符串的长度
                }
            }
        }
    }

    public void SetContent(string contentStr)
    {
        fullStr = contentStr;
        m_tempLength = 0;
        labelContent.text = string.Empty;
        m_isComplete = false;
        m_time = stepTime;
    }

    public void ForceComplete()
    {
        m_isComplete = true;
        labelContent.text = fullStr;
        // The callback runs on every ForceComplete call, including calls made after the reveal has
        // already finished.
        WriteAnimationComplete();
    }
}
