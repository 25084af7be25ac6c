/*
 * Lets the player choose between one-vs-one and tournament play, switch live mode on or off, and
 * open a rules help panel. Each button handler writes a shared flag on U2G and then asks
 * MainUI.GameMain or its play view to move on, so later screens read the choice from those flags.
 * Every handler does nothing until SetEnableClick(true) has been called. The live buttons and the
 * background colour are rebuilt from U2G.PlayOnLive each time the object is enabled, and the rules
 * panel is closed whenever it is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGameTypeSelect : MonoBehaviour
{
    /// <summary>
    /// Two live buttons work as one toggle: btnLive is shown while live mode is off and turns it
    /// on, and btnLiveOn is shown while it is on and turns it off.
    /// </summary>
    public Button btnOneVsOne;
    public Button btnTournatments; 
    public Button btnLive;
    public Button btnLiveOn;

    public Button btnBack;

    public Button btnHelp;
    public UIRulePanel rulePanel;

    public Image SelectBg;

    public Color normalBgColor;
    public Color liveBgColor;

    /// <summary>
    /// Defaults to false, so every click is ignored until SetEnableClick(true) is called.
    /// </summary>
    bool m_enableClick;

    public void SetEnableClick(bool value)
    {
        m_enableClick = value;
    }

    private void Awake()
    {
        if (btnBack != null)
        {
             btnBack.onClick.AddListener(BtnBackClick);
        }

        if (btnTournatments != null)
        {
            btnTournatments.onClick.AddListener(BtnTournatmentsClick);
        }

        if (btnLive != null)
        {
            btnLive.onClick.AddListener(BtnLiveClick);
        }

        if (btnLiveOn != null)
        {
            btnLiveOn.onClick.AddListener(BtnLiveOnClick);
        }

        if (btnOneVsOne != null)
        {
            btnOneVsOne.onClick.AddListener(BtnOneVSOneClick);
        }

        if (btnHelp != null)
        {
            btnHelp.onClick.AddListener(BtnHelpClick);
        }
    }

    /// <summary>
    /// Brings the live buttons and background in line with U2G.PlayOnLive, which may have changed
    /// while this object was inactive.
    /// </summary>
    private void OnEnable()
    {
        SetLiveButton();
    }

    private void OnDisable()
    {
        if (rulePanel != null)
        {
            rulePanel.Show(false);
        }
    }

    /// <summary>
    /// Toggles the panel by checking whether it is active. The live-play rules are loaded only when
    /// the panel is opened.
    /// </summary>
    void BtnHelpClick()
    {
        if (!m_enableClick) return;
        if (rulePanel != null)
        {
            if (!rulePanel.gameObject.activeInHierarchy)
            {
                rulePanel.SetContent(U2G.GetPlayLiveRule());
                rulePanel.Show(true);
            }
            else
            {
                rulePanel.Show(false);
            }
        }
    }

    void BtnBackClick()
    {
        if (!m_enableClick) return;
        MainUI.GameMain.playView.BackToNormalHUD();
    }

    void BtnOneVSOneClick()
    {
        if (!m_enableClick) return;
        // The flag is set before the view changes, so the course-selection screen sees which mode
        // was chosen.
        U2G.PlayOneVsOne = true;
        MainUI.GameMain.playView.ShowSelectToCourseSelect();
    }

    void BtnTournatmentsClick()
    {
        if (!m_enableClick) return;
        // Tournaments are allowed when the config key is missing, because the default is true.
        // When the key is false, a notice is shown and the mode is not changed.
        if (!GameConfigData.GetBool("EnableTournaments", true))
        {
            MainUI.MessageBox.AddText(UIUtility.GetLocal("NOTICE/TOURNAMENTS_COMING_SOON", false), UIUtility.GetLocal("OK", false), null);
            return;
        }
        U2G.PlayOneVsOne = false;
        MainUI.GameMain.playView.ShowSelectToCourseSelect();
    }

    void BtnLiveOnClick()
    {
        if (!m_enableClick) return;
        U2G.PlayOnLive = false;
        SetLiveButton();
        // The ambience is refreshed after the flag flips so it matches the new mode.
        MainUI.GameMain.UpdateAmbience();
    }

    void BtnLiveClick()
    {
        if (!m_enableClick) return;
        U2G.PlayOnLive = true;
        SetLiveButton();
        MainUI.GameMain.UpdateAmbience();

        MainUI.MessageBox.AddText(UIUtility.GetLocal("NOTICE/LIVE_MODE_ON_CONTENT", false), UIUtility.GetLocal("OK", false), false, null, UIUtility.GetLocal("NOTICE/LIVE_MODE_ON_TITLE", false));
    }

    /// <summary>
    /// Shows exactly one of the two live buttons and picks the background colour from the same
    /// flag. For example, PlayOnLive true gives btnLiveOn and liveBgColor.
    /// </summary>
    void SetLiveButton()
    {
        if (btnLive != null)
        {
            btnLive.gameObject.SetActive(!U2G.PlayOnLive);
        }
        if (btnLiveOn != null)
        {
            btnLiveOn.gameObject.SetActive(U2G.PlayOnLive);
        }
        if (SelectBg != null)
        {
            SelectBg.color = U2G.PlayOnLive ? liveBgColor : normalBgColor;
        }
    }
}
