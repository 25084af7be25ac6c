/*
 * Drives the player's in-match HUD: golfer panels, swing meter, boost and spell menus, wind, shot
 * timers, reactions and the party-cup panel. Game code calls the public Show/Set methods, and most
 * of them pass straight to a child widget. Per-player calls take a colour role, which
 * GetGolferInfo and GetSpell turn into screen slots so the local player always lands in the first
 * slot. SetContent picks the role colour and clears stale timer warnings. SwitchIn and SwitchOut
 * hide the gameplay controls so a screen change never leaves them visible.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using Shared;

public class HUD : GameScreenBase
{
    public GameObject header;
    public Text holeInfoText;
    public GameObject viewers;
    public Button recenterButton;

    public Text liveCount;
    public GameObject liveIndicator;

    public UIWindIndicator windIndicator;
    public SwingMeter swingMeter;
    public UIBoostSelect boostSelect;
    public UISpellSelect spellSelect;

    public GameObject playerObj1;
    public GameObject playerObj2;
    public GameObject prefabReactionChat;

    public UISpellIndicator playerSpellIndicator1;
    public UISpellIndicator playerSpellIndicator2;
    public List<UIGolferInfo> golferInfo;
    public UIRoleColorHelper roleColor;

    private UIReactionChat reactionChat;

    public CanvasGroup ViewControlRoot;

    public FlashbangFx flashbangFx;
    public Text fpsText;
    public UIPartyCup partyCup;

    /// <summary>
    /// Created only when the DisplayFPS setting is on; while it is null, Update skips the FPS
    /// readout entirely.
    /// </summary>
    private FpsUtil m_fpsUpdate = null;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        EventUtil.AddTrigger(recenterButton.gameObject, EventTriggerType.PointerClick, OnRecenterButton);

        // Exclusive window when open. Close the other.
        boostSelect.SetOnMenuShowCB(spellSelect.CloseMenu);
        spellSelect.SetOnMenuShowCB(boostSelect.CloseMenu);
        // Both active-spell indicators start hidden and only appear through ShowActiveSpell.
        playerSpellIndicator1.Show(false);
        playerSpellIndicator2.Show(false);

        // The reaction chat is instantiated under ViewControlRoot, so the CanvasGroup fade and
        // interactable state set in ShowHudAllControl also apply to it.
        GameObject childObj = UIUtility.AddChild(ViewControlRoot.gameObject, prefabReactionChat);
        reactionChat = childObj.GetComponent<UIReactionChat>();
    }

	// Use this for initialization
	void Start ()
    {
        // The FPS display defaults to on when the config key is absent; the same flag both creates
        // the counter and shows or hides the label.
        bool fps = GameConfigData.GetBool("DisplayFPS", true);

        if (fps)
        {
            m_fpsUpdate = new FpsUtil(0.5f);
        }

        if (fpsText != null)
        {
            fpsText.gameObject.SetActive(fps);
        }

    }

    // Update is called once per frame
    void Update()
    {
        if (m_fpsUpdate != null && fpsText != null)
        {
            // The counter is fed the frame time and time scale each frame, and the label is
            // rebuilt with two decimals, e.g. 59.876 becomes "FPS: 59.88".
            m_fpsUpdate.Update(Time.deltaTime, Time.timeScale);
            fpsText.text = "FPS: " + m_fpsUpdate.FPS.ToString("f2");
        }
    }

    public void ShowHudAllControl(bool show)
    {
        if (ViewControlRoot != null)
        {
            // Alpha is forced to 0 on every call, so hiding takes effect at once with input
            // blocked, while showing fades from 0 to 1 over the inherited animation duration.
            ViewControlRoot.alpha = 0f;
            ViewControlRoot.interactable = show; 

            if (show)
            {
                ViewControlRoot.DOFade(1f, DO_ANIMATION_DURATION);
            }
        }
    }

    public override void SetContent()
    {
        base.SetContent();

        if (roleColor != null)
        {
            // Falls back to the not-live colour unless the match is live and the local user is a
            // player; then red or blue follows which side is local.
            UIRoleColorType colorType = UIRoleColorType.Role_NotLive;
            if (U2G.PlayOnLive && GameEngine.GolfMgr.IsPlayer)
            {
                colorType = U2G.RedIsLocalPlayer ? UIRoleColorType.Role_Red : UIRoleColorType.Role_Blue;
            }
            roleColor.SetColor(colorType);
        }

        // Shot-timer warnings left active from the previous hole or match are hidden whenever
        // content is set.
        ClearTimerAwareness();
    }

    public override bool SwitchIn()
    {
        // The swing meter stays hidden on entry until gameplay explicitly calls
        // ShowGolfControls(true).
        ShowGolfControls(false);
        return base.SwitchIn();
    }

    public override bool SwitchOut(bool save)
    {
        ShowGolfControls(false);
        ShowSpellButton(false);
        ShowRecenterButton(false);
        return base.SwitchOut(save);
    }

    public void ShowHeader(bool show)
    {
        header.SetActive(show);
    }

    public void ShowPlayer1(bool show)
    {
        playerObj1.gameObject.SetActive(show);
    }

    public void ShowPlayer2(bool show)
    {
        playerObj2.gameObject.SetActive(show);
    }

    public void ShowHoleInfo(bool show)
    {
        holeInfoText.gameObject.SetActive(show);
    }

    public void ShowViewers(bool show)
    {
        viewers.SetActive(show);
    }

    public void ShowReactionChat(bool show)
    {
        reactionChat.gameObject.SetActive(show);
    }

    public void ShowRecenterButton(bool show)
    {
        recenterButton.gameObject.SetActive(show);
    }

    public void ShowGolfControls(bool show)
    {
        Debug.Log("ShowGolfControls : " + show);
        swingMeter.gameObject.SetActive(show);
    }

    public void SetHoleInfo(int holeNumber, int par)
    {
        // holeNumber is zero-based and is shown one-based: hole 0 with par 4 fills the localized
        // format with 1 and 4.
        holeInfoText.text = string.Format(UIUtility.GetLocal("GAMEPLAY/HOLE_INFO"), holeNumber + 1, par);
    }

    public void SetShotCount(UIRoleColorType index, int shotCount, bool pulse = false)
    {
        UIGolferInfo golfer = GetGolferInfo(index);

        if (golfer != null)
        {
            golfer.score.text = shotCount.ToString();
            // The pulse is only switched on here, never off; a false pulse leaves any pulse that
            // is already running alone.
            if (pulse && golfer.scorePulse != null)
            {
                golfer.scorePulse.enabled = true;
            }
        }
    }

    public void SetGolferInfo(UIRoleColorType index, string playerId, string playerName, string playerImage, int level)
    {
        UIGolferInfo golfer = GetGolferInfo(index);

        if (golfer != null)
        {
            UIUtility.SetImage(golfer.image, playerImage);
            golfer.name.text = playerName;
            golfer.level.text = level.ToString();

            if (golfer.image.GetComponent<Button>() != null)
            {
                Button btnAvatar = golfer.image.GetComponent<Button>();
                // Old listeners are removed first, so calling this repeatedly for the same slot
                // never stacks avatar click handlers.
                btnAvatar.onClick.RemoveAllListeners();
                btnAvatar.onClick.AddListener(() =>
                {
                    // The golfer is looked up by the captured playerId at click time, and the
                    // camera then follows that golfer's ball.
                    Golfer golfer1 = GameEngine.GolferMgr.GetGolfer(playerId);
                    GameEngine.HoleMgr.SwitchCameraFollower(golfer1.BallHelper.BallObj);
                });
            }
        }
    }

    public void SetPvp(bool pvp)
    {
        ShowPlayer2(pvp);
    }

    public void SetWindIndication(bool enableWind, float windSpeed, Vector2 windDirection)
    {
        if (enableWind)
        {
            windIndicator.SetWind(windSpeed, windDirection);
            windIndicator.Show(true);
        }
        else
        {
            windIndicator.Show(false);
        }
    }

    private UIGolferInfo GetGolferInfo(UIRoleColorType index)
    {
        // On a party-cup course every role shares the third slot, so the list must hold at least
        // three entries there.
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            return golferInfo[2];
        }
        else
        {
            // The local player's colour always maps to slot 0 and the opponent to slot 1. For
            // example, when blue is local (RedIsLocalPlayer false), Role_Blue returns slot 0. Any
            // role other than Role_Blue, including Role_NotLive, takes the red branch.
            if (index == UIRoleColorType.Role_Blue)
            {
                // Player 2. Red = 1st list. Blue = 2nd list.
                if (U2G.RedIsLocalPlayer)
                {
                    return golferInfo[1];
                }
                else
                {
                    return golferInfo[0];
                }
            }
            else
            {
                if (U2G.RedIsLocalPlayer)
                {
                    return golferInfo[0];
                }
                else
                {
                    return golferInfo[1];
                }
            }
        }
    }

    private void OnRecenterButton( BaseEventData eData )
    {
        GameEngine.HoleMgr.RestoreFollower();
    }

    public void SetSwingCtrl(ISwingCtrl swingCtrl)
    {
        swingMeter.SetSwingCtrl(swingCtrl);
    }

    public void ShowMeter(bool show)
    {
        if (show)
            swingMeter.ShowMeter();
        else
            swingMeter.HideMeter();
    }

    public void ShowSpinMeter()
    {
        swingMeter.ShowSpin();
        // While spin is being set, the boost button is hidden.
        boostSelect.ShowButton(false);
    }

    public void ShowBoostButton(bool show)
    {
        boostSelect.ShowButton(show);
    }

    public void SetBoostCtrl(IBoostSelect boostCtrl)
    {
        boostSelect.SetController(boostCtrl);
    }

    public void ClearBoosts()
    {
        boostSelect.ClearBoosts();
    }

    public void AddBoost(string boostId, string iconName, int quantity)
    {
        boostSelect.AddBoost(boostId, iconName, quantity);
    }

    #region Spell

    public void ShowSpellButton(bool show)
    {
        spellSelect.ShowButton(show);
    }

    public void RefreshSpellState(int enableMap)
    {
        spellSelect.RefreshSpellEnable(enableMap);
    }

    public void SetSpellCtrl(ISpellSelect spellCtrl)
    {
        spellSelect.SetController(spellCtrl);
    }

    public void ClearSpells()
    {
        spellSelect.ClearSpells();
    }

    public void AddSpell(string spellId, string spellIcon, int quantity)
    {
        spellSelect.AddSpell(spellId, spellIcon, quantity);
    }

    public void SetSpellCooldown(bool cooldownActive, float cooldownPercent)
    {
        spellSelect.SetCooldown(cooldownActive, cooldownPercent);
    }

    public void SetActiveSpell(UIRoleColorType index, string spellIcon, string spellName)
    {
        GetSpell(index).SetSpell(spellIcon, spellName);
    }

    private UISpellIndicator GetSpell(UIRoleColorType index)
    {
        // Uses the same mapping as GetGolferInfo: the local player's colour gets the first
        // indicator and the opponent the second.
        if (index == UIRoleColorType.Role_Blue)
        {
            // Player 2. Red = 1st spell. Blue = 2nd spell.
            if (U2G.RedIsLocalPlayer)
            {
                return playerSpellIndicator2;
            }
            else
            {
                return playerSpellIndicator1;
            }
        }
        else
        {
            if (U2G.RedIsLocalPlayer)
            {
                return playerSpellIndicator1;
            }
            else
            {
                return playerSpellIndicator2;
            }
        }
    }

    public void SetActiveSpellPercent(UIRoleColorType index, float percent)
    {
        GetSpell(index).SetSpellPercent(percent);
    }

    public void ShowActiveSpell(UIRoleColorType index, bool show)
    {
        GetSpell(index).Show(show);
    }

    #endregion Spell

    public void EnableScorePulse( UIRoleColorType index )
    {
        UIGolferInfo golfer = GetGolferInfo(index);

        if (golfer != null)
        {
            if (golfer.scorePulse != null)
            {
                golfer.scorePulse.enabled = true;
            }
        }
    }

    #region Shot Timer
    /// <summary>
    /// Writes the remaining seconds, then restarts a flash on every call: alpha is reset to 1 and
    /// fades to 0 over 0.5s. The object stays active at zero alpha until ClearTimerAwareness runs.
    /// </summary>
    public void SetShotTimerAwareness(UIRoleColorType index, int timeLeft)
    {
        UIGolferInfo golfer = GetGolferInfo(index);
        if (golfer != null)
        {
            if (golfer.showTimerCout != null)
            {
                golfer.showTimerCout.text = timeLeft.ToString();
            }
            if (golfer.shotTimerAwarness != null)
            {
                golfer.shotTimerAwarness.gameObject.SetActive(true);
                Color color = golfer.shotTimerAwarness.color;
                color.a = 1f;
                golfer.shotTimerAwarness.color = color;
                golfer.shotTimerAwarness.DOFade(0, 0.5f);
            }
        }
    }

    public void ClearTimerAwareness()
    {
        if (golferInfo != null)
        {
            // Every slot is visited, including the party-cup one; null entries and entries without
            // a warning image are skipped.
            for (int i = 0; i < golferInfo.Count; i++)
            {
                UIGolferInfo golfer = golferInfo[i];

                if (golfer != null)
                {
                    if (golfer.shotTimerAwarness != null)
                    {
                        golfer.shotTimerAwarness.gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    //This is for when the player makes it's shot, use the shot timer. It will use the fillAmount of the image shotTimerImage
    public void SetShotTimer(UIRoleColorType index, float fillAmount)
    {
        UIGolferInfo golfer = GetGolferInfo(index);
        if (golfer != null)
        {
            if (golfer.shotTimerImage != null)
            {
                // The fill is clamped to the image's 0 to 1 range, e.g. 1.3 becomes 1 and -0.2
                // becomes 0.
                float time = Mathf.Clamp(fillAmount, 0, 1);
                golfer.shotTimerImage.fillAmount = time;
            }
        }
    }
    #endregion Shot Timer

    #region REACTION
    public void ShowReaction(string userId, string reactionId)
    {
        // Nothing is shown before the chat exists or when the sender id is null or empty.
        if (reactionChat == null || string.IsNullOrEmpty(userId))
        {
            return;
        }

        // The flag passed on is true only when the sender is the local player.
        reactionChat.ShowReaction(userId.Equals(GameEngine.GolferMgr.LocalPlayer.PlayerId), reactionId);
    }
    #endregion REACTION

    public void ResetXButtonStats()
    {
        if(swingMeter != null)
            swingMeter.ResetXButtonStats();
    }

    #region PARTY CUP
    public bool IsPartyCupShown()
    {
        // Uses activeInHierarchy, so this returns false when a parent is inactive, even if the cup
        // object itself is active.
        return partyCup.gameObject.activeInHierarchy;
    }

    public void InitPartyCup(int totalShots)
    {
        partyCup.Init(totalShots);
    }

    public void ShowPartyCup(bool show)
    {
        partyCup.gameObject.SetActive(show);
    }

    public void SetPartyCupScore(PartyCupScoreCardData score)
    {
        partyCup.SetScore(score);
    }
    #endregion
}
