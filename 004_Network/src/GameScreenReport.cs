/*
 * Runs the post-match report screen as a chain of animation states that a StateMachine advances,
 * ticked from Update each frame. SetContent gets the report and fills the top panels.
 * ShowEnableAnimation then resets the visuals and enters "on", which waits for the entry animator.
 * After that the states play in turn: winner bonus labels, coins flying from the pot, chest and XP
 * gain, the options animation, and finally idle, where the two buttons accept clicks. Both buttons
 * send the machine back to "on" and switch to another screen. Every state reads the shared
 * m_report, which OnDisable clears.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using Shared;

public class GameScreenReport : GameScreenBase
{
    /// <summary>
    /// Holds the UI references for one player's panel; the class is serializable so the inspector
    /// can assign its fields.
    /// </summary>
    [System.Serializable]public class UIPlayerInfoTran
    {
        public GameObject   baseRoot;
        public Image        icon;
        public Image        expFrame;
        public Text         labelLevel;
        public Text         labelRank;
        public Text         labelSocialLevel;
        public Text         labelName;
        public Text         labelPar;
        public GameObject   winnerObj;
        public GameObject   coinFlyObj;


        /// <summary>
        /// Fills avatar, name, levels, XP fill and par from the report entry; the winner and
        /// coin-fly objects are left to the states that toggle them.
        /// </summary>
        public void SetPlayerInfo(UIReportPlayerInfo playerInfo)
        {
            UIUtility.SetImage(icon, playerInfo.AvatarName);
            labelName.text          = playerInfo.UserName;
            labelSocialLevel.text   = playerInfo.SocialLevel.ToString();
            labelLevel.text         = playerInfo.Level.ToString();
            expFrame.fillAmount     = playerInfo.XpProgress;
            
            labelPar.text           = playerInfo.Par.ToString();
        }
    }

    // Top Stuff
    public UIPlayerInfoTran owner;
    public UIPlayerInfoTran opponent;
    public Image            titleCourse;
    public UIReportLabelControl     labelCoin;
    public Button           btnExit;
    public Button           btnReMatch;
    /// <summary>
    /// PlayBonus fills these in index order, so their count caps how many bonus lines are visible
    /// at once.
    /// </summary>
    public GameObject[]     labelBonus; // [0] = Recent BonusLabel, [1] = Previous BonusLabel
    
    /// <summary>
    /// Set by SetReportInfo and set to null in OnDisable; the state callbacks read it.
    /// </summary>
    private UIReportInfo    m_report;

    /// <summary>
    /// State names, registered in InitWhenAwake and passed to Transition.
    /// </summary>
    public static readonly string k_on      = "on";
    public static readonly string k_winner  = "winner";
    public static readonly string k_coinFly = "coinFly";
    public static readonly string k_chest   = "chest";
    public static readonly string k_options = "options";
    public static readonly string k_idle    = "idle";
    public static readonly string k_exit    = "exit";

    
    private StateMachine        m_sm;
    /// <summary>
    /// Set to true only on entering idle and back to false on leaving it, so both buttons ignore
    /// clicks during the animations.
    /// </summary>
    private bool                m_clickable = false;

    #region ShowContents
    //////////////////////////////////////////
    // Mid Stuff
    private bool                m_doBonus = false;
    public Animator             entryAnimatorControl;
    public GameObject           winnerBgFx;
    public GameObject           coinBonusFx;
    public Animator             coinPotControl;

    // Bottom Stuff
    public GameObject            rewardRoot;
    public GameObject            chestRoot;
    public GameObject            chestBase;
    public UIRewardGeneric       rewardGenericObj;
    public Text                  labelAddEXP;    
    public Text                  labelSocialPoint;
    public Transform             posXp;
    public UIRoleColorHelper     roleColor;
    #endregion

    // Component Method
    private bool m_goToReMatch = false;
    /// <summary>
    /// Read-once flag: it returns true only on the first read after a rematch click and clears
    /// itself, so a caller that polls it acts once.
    /// </summary>
    public bool GoToReMatch
    {
        get
        { 
            if (m_goToReMatch) 
            { 
                m_goToReMatch = false;
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The state callbacks run from here, stepped with the frame time.
    /// </summary>
    private void Update()
    {
        if (m_sm != null)
        {
            m_sm.Update(Time.deltaTime);
        }
    }

    /// <summary>
    /// Hooks up both buttons and registers the seven states, each with its update callback and, for
    /// most, entry and exit callbacks.
    /// </summary>
    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        if (btnExit != null)
        {
            btnExit.onClick.AddListener(OnBtnExit);
        }
        if (btnReMatch != null)
        {
            btnReMatch.onClick.AddListener(OnBtnReMatch);
        }

        // build state machine
        m_sm = new StateMachine("ReportMatchMachine", StateMachine.SM_Mode.Normal);
        m_sm.AddState(new StateMachine.SMState(k_on,        null,            OnUpdateEntryAnimation,    null));
        m_sm.AddState(new StateMachine.SMState(k_winner,    OnEntryWinner,   OnUpdateWinner,            OnExitWinner));
        m_sm.AddState(new StateMachine.SMState(k_coinFly,   OnEntryCoinFly,  OnUpdateCoinFly,           OnExitCoinFly));
        m_sm.AddState(new StateMachine.SMState(k_chest,     OnEntryChest,    onUpdateChest,             null));
        m_sm.AddState(new StateMachine.SMState(k_options,   OnEntryOptions,  OnUpdateOptions,           null));
        m_sm.AddState(new StateMachine.SMState(k_idle,      OnEntryIdle,     OnUpdateIdle,              OnExitIdle));
        m_sm.AddState(new StateMachine.SMState(k_exit,      OnEntryExit,     OnUpdateExit,              null));
    }

    void OnBtnExit()
    {
        if (!m_clickable) {return;}

        // Restarts "Options" at time 0, and Update(0) applies that pose at once rather than on the
        // next frame.
        entryAnimatorControl.Play("Options", 0, 0);
        entryAnimatorControl.Update(0);

        // A chest jump plays only when a chest was awarded, using chestBase as loaded in
        // OnEntryChest.
        if (m_report.chestItem != null)
        {
            MainUI.ChestFxMgr.PlayChestJump(m_report.chestItem.slot, chestRoot.transform.position, chestBase);
        }

        m_sm.Transition(k_on);

        MainUI.GameMain.SwitchIn(true);
    }

    /// <summary>
    /// Same reset as OnBtnExit but without the chest jump; it sets the flag that GoToReMatch
    /// reports and opens course selection.
    /// </summary>
    void OnBtnReMatch()
    {
        if (!m_clickable) { return; }

        entryAnimatorControl.Play("Options", 0, 0);
        entryAnimatorControl.Update(0);

        m_sm.Transition(k_on);
        m_goToReMatch = true;
        MainUI.CourseSelect.SwitchIn(true);
    }


    /// <summary>
    /// Hides all effects, labels and reward objects and blocks clicks, so each showing starts
    /// blank; both OnDisable and ShowEnableAnimation call it.
    /// </summary>
    void ResetAnimationObjs()
    {
        m_clickable = false;
        m_doBonus = false;
        winnerBgFx.SetActive(false);
        coinBonusFx.SetActive(false);
        coinPotControl.enabled = false;

        chestRoot.SetActive(false);
        rewardGenericObj.gameObject.SetActive(false);
        rewardRoot.SetActive(false);


        foreach (GameObject go in labelBonus)
        {
            go.SetActive(false);
        }
        labelAddEXP.gameObject.SetActive(false);
        labelSocialPoint.gameObject.SetActive(false);

        owner.coinFlyObj.SetActive(false);
        opponent.coinFlyObj.SetActive(false);
    }

    void OnDisable()
    {
        m_report = null;
        ResetAnimationObjs();

        // Stops both looping coin sounds so they do not carry on after the screen is disabled.
        AudioEventSoundPlayer.StopEventSound("UICoinsBonusAwardedLoop");
        AudioEventSoundPlayer.StopEventSound("UICoinsAwardedLoop");
    }

    public override void ShowEnableAnimation()
    {
        base.ShowEnableAnimation();
        
        ResetAnimationObjs();
        
        if (m_sm != null)
        {
            m_sm.Transition(k_on);
        }
    }
    
    /// <summary>
    /// "on" state: it stays here until layer 0 of the entry animator reaches "Idle", then starts
    /// the winner step.
    /// </summary>
    void OnUpdateEntryAnimation()
    {
        // Wait animation
        if (entryAnimatorControl != null)
        {
            AnimatorStateInfo info = entryAnimatorControl.GetCurrentAnimatorStateInfo(0);
            if (info.IsName("Idle"))
            {
                m_sm.Transition(k_winner);
            }
        }
    }



    /////////////////////////////////// Winner Animation //////////////////
    void OnEntryWinner(string preStateStr)
    {
        if (m_report == null)
        {
           Debug.LogError("GameScreenReport m_report is null!");
           return;
        }

        // Exactly one side gets the winner marker, chosen by isWinner. m_doBonus keeps the machine
        // in this state until PlayBonus finishes.
        winnerBgFx.SetActive(true);
        owner.winnerObj.SetActive(m_report.isWinner);
        opponent.winnerObj.SetActive(!m_report.isWinner);

        m_doBonus = true;
        coinBonusFx.SetActive(true);
        StartCoroutine(PlayBonus());

        AudioEventSoundPlayer.PlayEventSound("UICoinsBonusAwardedLoop", true);
    }

    /// <summary>
    /// Waits 0.5 s and then steps through bonusInfo in order. Each step refreshes the bonus labels,
    /// raises labelCoin from its last value by that bonus's coins over 0.5 s, and waits 0.5 s. At
    /// the end it clears m_doBonus, which releases OnUpdateWinner, and sets the machine's WaitTime.
    /// </summary>
    IEnumerator PlayBonus()
    {
        // first delay toShowbonus action
        yield return new WaitForSeconds(0.5f);
        if (m_report.bonusInfo != null && m_report.bonusInfo.Count > 0)
        {
            int innerIndex, listIndex;
            int maxShowBonusCount = labelBonus.Length;
            // start show from first known bonus
            for (int i = 0; i < m_report.bonusInfo.Count; ++i)
            {
                // Label k shows bonus i-k and hides when that index is below 0. With 3 bonuses and
                // 2 labels the steps show [b0, hidden], [b1, b0], [b2, b1].
                innerIndex = 0;
                // show previous bonus labels, ex : we know there are 3 bonuses. we show the first in first loop. 
                // then show first and second ones on second loop
                for (listIndex = i; innerIndex < maxShowBonusCount; ++innerIndex, --listIndex)
                {
                    Text newLabel = labelBonus[innerIndex].GetComponent<Text>();
                    if (listIndex >= 0)
                    {
                        newLabel.gameObject.SetActive(true);
                        // set bonus text
                        newLabel.text = m_report.bonusInfo[listIndex].bonusStr;
                    }
                    else
                    {
                        newLabel.gameObject.SetActive(false);
                    }
                }
                
                // add label coin bouns
                labelCoin.SetPlayInfo(labelCoin.lastValue, labelCoin.lastValue + m_report.bonusInfo[i].bounsCoin, 0.5f);

                yield return new WaitForSeconds(0.5f);
            }
        }
        m_doBonus = false;
        m_sm.WaitTime = 0.5f;
    }

    /// <summary>
    /// Moves to coin fly only after PlayBonus has cleared m_doBonus.
    /// </summary>
    void OnUpdateWinner()
    {
        if (m_doBonus) { return; }
        m_sm.Transition(k_coinFly);
    }

    /// <summary>
    /// Hides the bonus labels and stops the bonus loop sound when the winner step ends.
    /// </summary>
    void OnExitWinner(string nexStateStr)
    {
        foreach (GameObject go in labelBonus)
        {
            go.SetActive(false);
        }
        AudioEventSoundPlayer.StopEventSound("UICoinsBonusAwardedLoop");
    }

    ////////////////////////////////// Coins Fly Animation /////////////////
    void OnEntryCoinFly(string preStateStr)
    {
        // The coin-fly effect plays on the winner's panel.
        if (m_report.isWinner)
        {
            owner.coinFlyObj.SetActive(true);
        }
        else
        {
            opponent.coinFlyObj.SetActive(true);
        }

        coinPotControl.enabled = true;
        coinPotControl.SetTrigger("pot");

        // With zero coins there is nothing to count down, so it goes straight to chest. Otherwise
        // labelCoin runs from its current value down to 0 over 2 s, and OnUpdateCoinFly waits for
        // it to finish.
        if (labelCoin.lastValue == 0)
        {
            m_sm.Transition(k_chest);
        }
        else
        {
            labelCoin.SetPlayInfo(labelCoin.lastValue, 0, 2);
        }

        AudioEventSoundPlayer.PlayEventSound("UICoinsAwardedLoop", true);
    }

    void OnUpdateCoinFly()
    {
        if (labelCoin.IsAnimationComplete)
        {
            m_sm.Transition(k_chest);
        }
    }

    /// <summary>
    /// Turns off the pot animator and both coin-fly objects and stops the coin loop sound.
    /// </summary>
    void OnExitCoinFly(string nextStateStr)
    {
        coinPotControl.enabled = false;

        owner.coinFlyObj.SetActive(false);
        opponent.coinFlyObj.SetActive(false);

        AudioEventSoundPlayer.StopEventSound("UICoinsAwardedLoop");
    }

    //////////////////////////////////////////// Chest and Rewards ///////////
    void OnTweenExpComplete()
    {
        // Runs when the XP bar tween ends. It writes the new levels and hides the gain labels. It
        // opens a dialog for a level up, another for a social level up, and one per mastery
        // reward, then moves to options.
        owner.labelLevel.text           = m_report.owner.NewLevel.ToString();
        owner.labelSocialLevel.text     = m_report.owner.NewSocialLevel.ToString();
        labelSocialPoint.gameObject.SetActive(false);
        labelAddEXP.gameObject.SetActive(false);

        if (m_report.owner.IsLevelUp)
        {
            // cache chest animatin state, resume after dialog closed
            if (chestRoot != null && chestRoot.activeInHierarchy)
            {
                // A zero scale hides the chest behind the dialog; OnUpdateIdle sets it back to one
                // once no dialog is showing.
                chestRoot.transform.localScale = Vector3.zero;
            }
            // After a level up the bar restarts from empty.
            owner.expFrame.fillAmount = 0;

            MainUI.PlayerLevelUp.OpenDialog(U2G.GetPlayerLevelUpInfo(m_report.owner.NewLevel), "Report_Level_Up");
            OBi.TraceEvent("player_level", OBi.BuildDict(new string[] { "level", m_report.owner.NewLevel.ToString() }));
        }

        if (m_report.owner.IsSocialLevelUp)
        {
            // cache chest animatin state, resume after dialog closed
            if (chestRoot != null && chestRoot.activeInHierarchy)
            {
                chestRoot.transform.localScale = Vector3.zero;
            }
            MainUI.PlayerLevelUp.OpenDialog(U2G.GetPlayerSocialLevelUpInfo(m_report.owner.NewSocialLevel), "Report_Social_Level_Up");
        }

        // rewards
        if (m_report.masteryRewards != null && m_report.masteryRewards.Count > 0)
        {
            // cache chest animatin state, resume after dialog closed
            if (chestRoot != null && chestRoot.activeInHierarchy)
            {
                chestRoot.transform.localScale = Vector3.zero;
            }
            owner.expFrame.fillAmount = 0;

            for (int i = 0; i < m_report.masteryRewards.Count; ++i)
            {
                MainUI.MasteryReward.OpenDialog(m_report.masteryRewards[i], string.Empty);
            }
        }

        m_sm.Transition(k_options);
    }
    /// <summary>
    /// Lets onUpdateChest fire the "Chest" trigger only once for each entry into the state.
    /// </summary>
    bool m_chestTrigger = true;
    void OnEntryChest(string preStateStr)
    {
        m_chestTrigger = true;
        rewardRoot.SetActive(true);

        // chest prefab need be loaded from resources
        if (m_report.chestItem != null)
        {
            // The loaded chest is kept in chestBase, which OnBtnExit later passes to the chest
            // jump.
            chestBase = UIChestFxMgr.LoadChestPrefab(chestRoot, m_report.chestItem.chestPrefab);
            chestRoot.SetActive(true);
            AudioEventSoundPlayer.PlayEventSound("AnimSeqChestAward", false);
        }

        // reward item
        if (m_report.rewardItems != null && m_report.rewardItems.Count > 0)
        {
            rewardGenericObj.SetContent(m_report.rewardItems[0]);
            rewardGenericObj.gameObject.SetActive(true);
        }
        
        // With no XP gain no tween runs and OnTweenExpComplete never fires; onUpdateChest moves to
        // options in that case instead.
        if (m_report.owner.AddXp == 0)
        {
            return;
        }

        // exp Tween
        float fromXp = m_report.owner.IsLevelUp ? 1.0f : m_report.owner.NewXpProgress;
        Tweener tweener = DOTween.To(() => owner.expFrame.fillAmount, x => owner.expFrame.fillAmount = x, fromXp, 2);
        tweener.onComplete = OnTweenExpComplete;

        // A sign and then the absolute value, so -15 gives " - 15" and 15 gives "+ 15", each
        // followed by the localized word.
        labelSocialPoint.text   = (m_report.owner.AddSocialPoint >= 0 ? "+ " : " - " ) 
                                    + Mathf.Abs(m_report.owner.AddSocialPoint).ToString()
                                    + " " + UIUtility.GetLocal("SOCIAL_POINT");
        labelSocialPoint.gameObject.SetActive(true);
        labelAddEXP.text        = string.Format("+{0} " + UIUtility.GetLocal("XP"), m_report.owner.AddXp);


        labelAddEXP.gameObject.SetActive(true);
        // The XP label starts at the owner icon, at zero scale and fully transparent. Over 1.5 s
        // it moves to posXp, grows to full size and fades in.
        labelAddEXP.transform.position = owner.icon.transform.position;
        DOTween.To(()=> labelAddEXP.transform.position, x => labelAddEXP.transform.position = x, posXp.transform.position, 1.5f);
        
        labelAddEXP.transform.localScale = Vector3.zero;
        DOTween.To(()=> labelAddEXP.transform.localScale, x => labelAddEXP.transform.localScale = x, Vector3.one, 1.5f);

        Color color = labelAddEXP.color;
        color.a = 0;
        labelAddEXP.color = color;
        labelAddEXP.DOFade(1, 1.5f);
    }

    void onUpdateChest()
    {
        if (m_chestTrigger)
        {
            entryAnimatorControl.SetTrigger("Chest");
            m_chestTrigger = false;
        }
        // Leaves here only when XP gain is zero; otherwise OnTweenExpComplete makes the
        // transition.
        if (m_report.owner.AddXp == 0)
        {
            m_sm.Transition(k_options);
        }
    }

    //////////////////////////////////// Options And Idle ////////////////////
    void OnEntryOptions(string preStateStr)
    {
        entryAnimatorControl.SetTrigger("Options");
    }
    void OnUpdateOptions()
    {
        // Wait animation
        if (entryAnimatorControl != null)
        {
            AnimatorStateInfo info = entryAnimatorControl.GetCurrentAnimatorStateInfo(0);
            // Goes to idle once the "Options" animation has played through at least once
            // (normalizedTime reaches 1).
            if (info.IsName("Options") && info.normalizedTime >= 1.0f)
            {
                m_sm.Transition(k_idle);
            }
        }
    }

    void OnEntryIdle(string preStateStr)
    {
        m_clickable = true;
    }
    void OnExitIdle(string nextStateStr)
    {
        m_clickable = false;
    }
    void OnUpdateIdle()
    {
        // While a level-up or mastery dialog is showing, the chest is shrunk to zero; once none is
        // showing it returns to full size. Only the exact values zero and one are swapped, so
        // other scales are left alone.
        if (chestRoot != null && chestRoot.activeInHierarchy)
        {
            if (MainUI.PlayerLevelUp.IsDialogInDisplaying() || MainUI.MasteryReward.IsDialogInDisplaying())
            {
                if (chestRoot.transform.localScale == Vector3.one)
                {
                    chestRoot.transform.localScale = Vector3.zero;
                }
            }
            else 
            {
                if (chestRoot.transform.localScale == Vector3.zero)
                {
                    chestRoot.transform.localScale = Vector3.one;
                }
            }
        }
    }

    void OnEntryExit(string preStateStr)
    { 
    }
    void OnUpdateExit()
    {

    }

    public override void SetContent()
    {
        base.SetContent();
        // Clears any rematch request left from an earlier showing.
        m_goToReMatch = false;
        if (roleColor != null)
        {
            UIRoleColorType type = UIRoleColorType.Role_NotLive;
            // In live play as a player, the color type is 0 or 1 depending on RedIsLocalPlayer;
            // otherwise it is Role_NotLive.
            if (U2G.PlayOnLive && GameEngine.GolfMgr.IsPlayer)
            {
                type = (UIRoleColorType)(U2G.RedIsLocalPlayer ? 0 : 1);
            }
            roleColor.SetColor(type);
        }
        
        // report info
        UIReportInfo info = U2G.GetReportInfo();
        SetReportInfo(info);
    }

    public void SetReportInfo(UIReportInfo reportInfo)
    {
        m_report = reportInfo;
        // A null report leaves the previous panel contents in place.
        if (m_report == null)
        {
            return;
        }

        // top info
        owner.SetPlayerInfo(m_report.owner);
        opponent.SetPlayerInfo(m_report.opponent);
        // Sets the coin label to the base coins at once (duration 0); PlayBonus and coin fly build
        // on its lastValue.
        labelCoin.SetPlayInfo(0, m_report.baseCoin, 0);
        UIUtility.SetImage(titleCourse, m_report.courseIcon);
    }
}
