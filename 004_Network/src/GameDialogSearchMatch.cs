/*
 * Runs the matchmaking screen as a state machine ticked from Update. The "on" state waits for the
 * entry animation to reach Idle, "searching" lets the player cancel until an opponent arrives,
 * "matched" shows the stake labels, and "betCoin" animates both stakes into the pot. After that,
 * "wait_for_start" holds until the course is ready, and "exit" plays the closing animation before
 * the dialog closes. Outside callers use SetContent, SetMatchedInfo, SetReadyToStartCourse and
 * ForceStopMatch, which store their data in fields that the per-frame updates read, so data that
 * arrives before its state is kept. OnDisable clears those fields for the next opening.
 */
using Shared;
using UnityEngine;
using UnityEngine.UI;

public class GameDialogSearchMatch : GameDialogBase
{
    /// <summary>
    /// State names registered with the machine; transitions and IsState checks use these same
    /// strings.
    /// </summary>
    public static readonly string k_on = "on";
    public static readonly string k_searching = "searching";
    public static readonly string k_matched = "matched";
    public static readonly string k_betCoin = "bet_coin";
    public static readonly string k_exit = "exit";
    public static readonly string k_waitForStart = "wait_for_start";
    /// <summary>
    /// Sprite name shown in the opponent slot while no opponent has been found.
    /// </summary>
    public string inSearchIcon = "Avatar_Unknown";

    public Image titleCourse;

    public Image iconPlayerOwn;
    public UIGolferModelStage modelOwn;
    public Text labelPlayerName;

    public Image iconPlayerSearch;
    public UIGolferModelStage modelSearcherd;
    public Animator modelInSearching;
    public Text labelSearchName;
    public Button btnClose;

    public UIReportLabelControl labelCoinOwn;
    public UIReportLabelControl labelCoinMatched;
    public UIReportLabelControl labelScore;

    public Animator entryAnimatorControl;
    public Animator[] potCoinAnimatorControlList;
    public GameObject betCoinAnimatorControl;

    private StateMachine m_sm;
    /// <summary>
    /// True only while in the searching state; the close button is ignored otherwise.
    /// </summary>
    private bool m_clickable;
    /// <summary>
    /// Starts as exit_back, the first enum member, and is set to exit_play only when wait_for_start
    /// hands over to exit.
    /// </summary>
    private SearchMatch_ExitAction m_exitAction;
    /// <summary>
    /// Opponent info kept so the searching update can apply it if it arrived before that state
    /// began.
    /// </summary>
    private UIPlayerInfo m_matchedInfo;
    /// <summary>
    /// Set by SetReadyToStartCourse and read in wait_for_start; reset on disable.
    /// </summary>
    private bool m_readyToStartCourse;
    public float CoinNumberAnimationTime = 1.5f;

    public enum SearchMatch_ExitAction
    {
        exit_back,
        exit_play
    }

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClicked);
        }

        // The on and wait_for_start states have only update handlers. The searching and betCoin
        // states also pair an exit handler that hides what their entry handler showed.
        m_sm = new StateMachine("SearchMatchMachine");
        m_sm.AddState(new StateMachine.SMState(k_on, null, OnUpdateEntryAnimation));
        m_sm.AddState(new StateMachine.SMState(k_searching, OnEntrySearching, OnUpdateSearching, OnExitSearching));
        m_sm.AddState(new StateMachine.SMState(k_matched, OnEntryMatched, OnUpdateMatched));
        m_sm.AddState(new StateMachine.SMState(k_betCoin, OnEntryBetCoin, OnUpdateBetCoin, OnExitBetCoin));
        m_sm.AddState(new StateMachine.SMState(k_waitForStart, null, OnUpdateWaitForStart, null));
        m_sm.AddState(new StateMachine.SMState(k_exit, OnEntryExit, OnUpdateExit));
    }

    protected override void ShowEnableAnimation()
    {
        base.ShowEnableAnimation();

        m_clickable = false;

        if (modelInSearching != null)
        {
            modelInSearching.gameObject.SetActive(true);
            modelInSearching.enabled = true;
            // Restarts the searching loop from its first frame. Update(0f) applies that pose at
            // once rather than on the next animator tick.
            modelInSearching.Play("ANM_SearchOpp_Loop", 0, 0f);
            modelInSearching.Update(0f);
        }

        if (m_sm != null)
        {
            m_sm.Transition(k_on);
        }
    }

    private void OnUpdateEntryAnimation()
    {
        if (entryAnimatorControl != null)
        {
            // This check is the only way out of the on state, so without entryAnimatorControl the
            // machine stays in on.
            if (entryAnimatorControl.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
            {
                m_sm.Transition(k_searching);
            }
        }
    }

    private void OnUpdateSearching()
    {
        if (m_matchedInfo != null)
        {
            // Matched info set before searching began is applied here, which moves the machine to
            // matched.
            SetSearchInfo(m_matchedInfo);
        }
    }

    private void OnEntrySearching(string preStateStr)
    {
        m_clickable = true;

        if (btnClose != null)
        {
            btnClose.gameObject.SetActive(true);
        }
    }

    private void OnExitSearching(string nextStateStr)
    {
        m_clickable = false;

        if (btnClose != null)
        {
            btnClose.gameObject.SetActive(false);
        }
    }

    private void OnEntryMatched(string preStateStr)
    {
        if (labelCoinOwn != null)
        {
            labelCoinOwn.gameObject.SetActive(true);
        }

        if (labelCoinMatched != null)
        {
            labelCoinMatched.gameObject.SetActive(true);
        }
    }

    private void OnUpdateMatched()
    {
        // The matched state lasts a single update; its entry only reveals the coin labels before
        // betting starts.
        m_sm.Transition(k_betCoin);
    }

    private void OnEntryBetCoin(string preStateStr)
    {
        SetScore();

        if (betCoinAnimatorControl != null)
        {
            betCoinAnimatorControl.SetActive(true);
        }

        // The loop sound runs until OnExitBetCoin stops it, so that exit handler must keep its
        // stop call.
        AudioEventSoundPlayer.PlayEventSound("UIPlayersAddCoinsLoop", true);
    }

    private void OnUpdateBetCoin()
    {
        if (labelScore != null)
        {
            // Betting ends once the pot label, given CoinNumberAnimationTime in SetScore, reports
            // its animation complete.
            if (labelScore.IsAnimationComplete)
            {
                m_sm.Transition(k_waitForStart);
            }
        }
    }

    private void OnExitBetCoin(string nextStateStr)
    {
        if (potCoinAnimatorControlList != null)
        {
            for (int i = 0; i < potCoinAnimatorControlList.Length; i++)
            {
                potCoinAnimatorControlList[i].enabled = false;
            }
        }

        if (betCoinAnimatorControl != null)
        {
            betCoinAnimatorControl.SetActive(false);
        }

        if (labelCoinOwn != null)
        {
            labelCoinOwn.gameObject.SetActive(false);
        }

        if (labelCoinMatched != null)
        {
            labelCoinMatched.gameObject.SetActive(false);
        }
        AudioEventSoundPlayer.StopEventSound("UIPlayersAddCoinsLoop");
    }

    private void OnUpdateWaitForStart()
    {
        if (m_readyToStartCourse)
        {
            // Only this path sets exit_play, so OnUpdateExit notifies U2G before closing.
            m_exitAction = SearchMatch_ExitAction.exit_play;
            m_sm.Transition(k_exit);
        }
    }

    private void OnEntryExit(string preStateStr)
    {
        if (entryAnimatorControl != null)
        {
            entryAnimatorControl.SetTrigger("Exit");
        }
    }

    private void OnUpdateExit()
    {
        if (entryAnimatorControl != null)
        {
            var state = entryAnimatorControl.GetCurrentAnimatorStateInfo(0);
            if (state.IsName("Exit") && state.normalizedTime >= 1.0f)
            {
                // Rewinds Exit and returns to on, so the next opening starts from a reset animator
                // and state.
                entryAnimatorControl.Play("Exit", 0, 0f);
                entryAnimatorControl.Update(0f);
                m_sm.Transition(k_on);

                switch (m_exitAction)
                {
                    case SearchMatch_ExitAction.exit_play:
                        U2G.SearchMatchAnimationComplete();
                        CloseDialog();
                        break;
                    case SearchMatch_ExitAction.exit_back:
                        CloseDialog();
                        break;
                }
            }
        }
    }

    private void Update()
    {
        // The machine advances only through this call, so nothing moves while the component is
        // disabled.
        if (m_sm != null)
            m_sm.Update(Time.deltaTime);
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        UIPlayerInfo playerInfo = U2G.GetPlayerInfo();
        if (playerInfo != null)
        {
            if (iconPlayerOwn != null)
            {
                UIUtility.SetImage(iconPlayerOwn, playerInfo.AvatarName);
            }

            if (labelPlayerName != null)
            {
                labelPlayerName.text = playerInfo.UserName;
            }

            if (modelOwn != null)
            {

                modelOwn.SetModel(playerInfo.GolferModel);
                modelOwn.SetClub(playerInfo.GolferClub);
            }
        }

        // Calling with no argument means still searching, so the opponent slot shows the
        // placeholder.
        SetSearchInfo();

        // Course data comes from the payload; a payload of another type leaves the course icon and
        // coin labels unchanged.
        UICourseItemBaseInfo cInfo = passby as UICourseItemBaseInfo;
        if (cInfo != null)
        {
            if (titleCourse != null)
            {
                UIUtility.SetImage(titleCourse, cInfo.courseIcon);
            }

            if (labelCoinOwn != null)
            {
                labelCoinOwn.SetPlayInfo(0, cInfo.entryCoinCost);
            }

            if (labelCoinMatched != null)
            {
                labelCoinMatched.SetPlayInfo(0, cInfo.entryCoinCost);
            }
        }
    }

    /// <summary>
    /// Closes at once, without the exit animation or U2G.SearchMatchAnimationComplete, after the
    /// same Exit rewind and return to on that a normal exit does.
    /// </summary>
    public void ForceStopMatch()
    {
        if (entryAnimatorControl != null)
        {
            entryAnimatorControl.Play("Exit", 0, 0f);
            entryAnimatorControl.Update(0f);
        }

        m_sm.Transition(k_on);
        CloseDialog();
    }

    public void SetReadyToStartCourse()
    {
        m_readyToStartCourse = true;

        // Only the matched state jumps ahead; in other states the flag waits for wait_for_start to
        // read it.
        if (m_sm.IsState(k_matched))
        {
            m_sm.Transition(k_betCoin);
        }
    }

    public void SetMatchedInfo(UIPlayerInfo matchedInfo)
    {
        m_matchedInfo = matchedInfo;
        SetSearchInfo(m_matchedInfo);
    }

    /// <summary>
    /// Null means no opponent yet, so the slot gets the placeholder icon, the localized searching
    /// text and a hidden opponent model. With an opponent, it fills the slot, fires Found on the
    /// searching animator and moves searching to matched. In any other state the transition is left
    /// to OnUpdateSearching, which calls this again while searching.
    /// </summary>
    private void SetSearchInfo(UIPlayerInfo matchedInfo = null)
    {
        bool isInSearch = (matchedInfo == null);

        if (iconPlayerSearch != null)
        {
            UIUtility.SetImage(iconPlayerSearch, isInSearch ? inSearchIcon : matchedInfo.AvatarName);
        }

        if (labelSearchName != null)
        {
            labelSearchName.text = isInSearch ? UIUtility.GetLocal("GAMEPLAY/IN_SEARCHING") : matchedInfo.UserName;
        }

        if (modelSearcherd != null)
        {
            modelSearcherd.root.gameObject.SetActive(!isInSearch);

            if (!isInSearch)
            {
                modelSearcherd.SetModel(matchedInfo.GolferModel);
                modelSearcherd.SetClub(matchedInfo.GolferClub);
            }
        }

        if (modelInSearching != null && !isInSearch)
        {
            modelInSearching.SetTrigger("Found");
            Debug.Log("Do Found!");
        }

        if (!isInSearch && m_sm != null)
        {
            if (m_sm.IsState(k_searching))
            {
                m_sm.Transition(k_matched);
            }
        }
    }

    void OnDisable()
    {
        // Clears the match data so the next opening starts in search mode. labelScore stays hidden
        // until SetScore shows it again.
        m_readyToStartCourse = false;
        m_matchedInfo = null;

        if (labelScore != null)
        {
            labelScore.gameObject.SetActive(false);
        }
    }

    private void OnBtnCloseClicked()
    {
        // Cancel works only during searching; U2G handles the cancellation.
        if (!m_clickable)
            return;

        U2G.CancelSearchMatch();
    }

    /// <summary>
    /// Starts betting. labelScore is handed 0 and twice the entry cost, and each stake label the
    /// entry cost and 0, all over CoinNumberAnimationTime. With a cost of 50, the pot label gets 0
    /// and 100 and each stake label 50 and 0. The pot animators are enabled and triggered here, and
    /// OnExitBetCoin disables them again.
    /// </summary>
    void SetScore()
    {
        var cInfo = U2G.GetCourseInfo();

        if (labelScore != null)
        {
            labelScore.gameObject.SetActive(true);
            // Without course info, labelScore is still shown but its value is left untouched.
            if (cInfo != null)
                labelScore.SetPlayInfo(0, cInfo.entryCoinCost * 2, CoinNumberAnimationTime);
        }

        if (labelCoinOwn != null && cInfo != null)
        {
            labelCoinOwn.SetPlayInfo(cInfo.entryCoinCost, 0, CoinNumberAnimationTime);
        }

        if (labelCoinMatched != null && cInfo != null)
        {
            labelCoinMatched.SetPlayInfo(cInfo.entryCoinCost, 0, CoinNumberAnimationTime);
        }

        if (potCoinAnimatorControlList != null)
        {
            for (int i = 0; i < potCoinAnimatorControlList.Length; i++)
            {
                potCoinAnimatorControlList[i].enabled = true;
                potCoinAnimatorControlList[i].SetTrigger("pot");
            }
        }
    }
}
