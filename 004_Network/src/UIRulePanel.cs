/*
 * Pages through a list of rule pages with left and right arrows and a row of dots that marks the
 * current page. SetContent stores the list and opens the first page, and ShowInfo draws a page and
 * records its index. Disabling the panel drops the list, so SetContent must be called again before
 * the panel is shown.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UIRulePanel : MonoBehaviour
{
    public Color dotColorUnSelected = Color.white;
    public Color dotColorSelected = Color.red;

    /// <summary>
    /// dots and ruleImage must each hold at least as many entries as the longest rule list, because
    /// ShowInfo indexes them up to the list's count.
    /// </summary>
    public Image[] dots;
    public GameObject[] ruleImage; 
    public Text labelTitle;
    public Text labelDesc;
    public Image mainIcon;

    public Button btnRight;
    public Button btnLeft;

    private int m_index;
    private List<UIRuleInfo> m_ruleList;

    private void Awake()
    {
        if (btnLeft != null)
        {
            btnLeft.onClick.AddListener(OnBtnLeftClick);
        }
        if (btnRight != null)
        {
            btnRight.onClick.AddListener(OnBtnRightClick);
        }
    }

    void OnBtnLeftClick()
    {
        ShowInfo(m_index - 1);
    }

    void OnBtnRightClick()
    {
        ShowInfo(m_index + 1);
    }

    private void OnDisable()
    {
        m_ruleList = null;
    }

    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }

    public void SetContent(List<UIRuleInfo> ruleList)
    {
        // A null or empty list is ignored, and whatever list was loaded before stays in place.
        if (ruleList == null || ruleList.Count == 0)
        {
            return;
        }
        m_ruleList = ruleList;
        for (int i = 0; i < dots.Length; i++)
        {
            // Only the first Count dots are shown. For example, 3 rules and 5 dots leave dots 3
            // and 4 hidden.
            dots[i].gameObject.SetActive(i < m_ruleList.Count);
        }
        ShowInfo(0);
    }

    void ShowInfo(int index)
    { 
        // Indexes outside the range are ignored, so extra clicks at either end change nothing.
        if (index >= 0 && m_ruleList.Count > index)
        {
            UIRuleInfo info = m_ruleList[index];
            for (int i = 0; i < ruleImage.Length; i++)
            {
                ruleImage[i].SetActive(i == index);
            }
            if (labelTitle != null)
            {
                labelTitle.text = info.title;
            }
            if (labelDesc != null)
            {
                labelDesc.text = info.description;
            }
            for (int i = 0; i < m_ruleList.Count; i++)
            {
                dots[i].color = i == index ? dotColorSelected : dotColorUnSelected;
            }
            // The arrows are hidden at the ends. For example, with 3 rules, index 0 hides the left
            // arrow and index 2 hides the right arrow.
            if (btnLeft != null)
            {
                btnLeft.gameObject.SetActive(index > 0);
            }
            if (btnRight != null)
            {
                btnRight.gameObject.SetActive(index < m_ruleList.Count - 1);
            }
            m_index = index;
        }
    }
}
