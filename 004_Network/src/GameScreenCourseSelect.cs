/*
 * Runs a course-selection screen. A scroll list shows the courses, the centered course fills
 * preview images and labels, and buttons lead to play, back or the store. A state machine with
 * idle, on, move and exit states works with the animator to gate input: clicks act only while
 * m_isClickable is true. That flag is set on entering idle and on scroll focus, and cleared on
 * leaving idle or when a move begins. SetContentBeforeEnable loads m_courseList,
 * ShowEnableAnimation hides the list and enters "on", and once the animator reaches "course_idle"
 * the machine goes idle, which sizes and centers the list. A button stores an exit action and
 * enters exit, and OnUpdateExit carries that action out after the exit clip ends.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Collections;

using Shared;
using System.Linq;

public class GameScreenCourseSelect : GameScreenBase
{
    /// <summary>
    /// State names: the same strings register the states in InitWhenAwake and are passed to
    /// Transition, so they must match exactly.
    /// </summary>
    public static readonly string k_idle = "idle";
    public static readonly string k_on = "on";
    public static readonly string k_exit = "exit";
    public static readonly string k_move = "move";

    public Image curCourseItem;
    public Image courseLeft;
    public Image courseRight;
    public Text labelEntry;
    public Text labelOnline;
    public Button btnStore;
    public Button btnBack;
    public Button btnAd;
    public Text labelStoreNoticeNumber;

    public GameObject storeNotice;

    public Toggle toggleDebugPvp;

    public GameObject lightRoot;
    public Image SelectBg;
    public Color normalBgColor;
    public Color liveBgColor;

    public Button btnPlayCourse;
    public Animator courseSelectControl;

    public UIScrollList scrollList;

    public GameObject PosCenter;

    /// <summary>
    /// Shop tab opened by the exit_store action; OnTurnToShopCallBack sets it to Currency again
    /// before leaving.
    /// </summary>
    private UIShopSubViewType m_openType = UIShopSubViewType.Currency;

    StateMachine m_sm;
    /// <summary>
    /// Follow-up that OnUpdateExit runs once the exit animation has finished.
    /// </summary>
    public enum Course_ExitAction
    {
        exit_back,
        exit_play,
        exit_store
    }

    /// <summary>
    /// Written by a button or dialog callback just before entering exit, and read only when the
    /// exit clip completes.
    /// </summary>
    Course_ExitAction m_exitAction;

    public Text labelPlay;
    bool m_isClickable = false;

    /// <summary>
    /// Index into m_courseList of the centered course; SetCourses clamps and re-finds it when the
    /// list is replaced.
    /// </summary>
    int m_curIndex;
    IList<UICourseItemInfo> m_courseList;
    /// <summary>
    /// When true, SetContentBeforeEnable loads only the tutorial course list.
    /// </summary>
    public bool limitCourseForTutorial = false;
    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnBack != null)
        {
            btnBack.onClick.AddListener(OnBtnBackClick);
        }

        if (btnStore != null) 
        {
            btnStore.onClick.AddListener(OnBtnStoreClick);
        }

        if (btnPlayCourse != null)
        {
            btnPlayCourse.onClick.AddListener(OnCourseTargetClick);
        }

        if(btnAd != null) 
        {
            btnAd.onClick.AddListener(OnBtnAdClick);
        }

        // Idle's entry and exit toggle clickability, "on" and "move" share one wait for the
        // animator, and exit hides the list and then polls the exit clip every frame.
        m_sm = new StateMachine("GameCourseSelectMachine");

        m_sm.AddState(new StateMachine.SMState(k_idle, OnEntryIdle, null, OnExitIdle));
        m_sm.AddState(new StateMachine.SMState(k_on, null, OnUpdateAnimation));
        m_sm.AddState(new StateMachine.SMState(k_move, null, OnUpdateAnimation));
        m_sm.AddState(new StateMachine.SMState(k_exit, OnEntryExit, OnUpdateExit));
   
        // Stopping on an item refocuses and re-enables input, ending a drag only updates the
        // previews, and the start of a move disables input until the next stop.
        scrollList.AutoCenterItem = true;
        scrollList.onItemStopMove += OnCourseItemCenterFocus;
        scrollList.onItemEndDrag += SetCurCourseInfo;
        scrollList.onItemBeginMove += OnCourseItemBeginMove;
        // Wide screens scale the margin, e.g. WideScreenScale 1.2 gives 615 * (2 * 1.2 - 1) = 861;
        // otherwise it is 405. Both sides match so the centered item sits mid-screen.
        scrollList.marginLeft = (MainUI.IsWideScreen == true ? (615 * (2 * MainUI.WideScreenScale - 1)) : 405);
        scrollList.marginRight = (MainUI.IsWideScreen == true ? (615 * (2 * MainUI.WideScreenScale - 1)) : 405);
        
        if (toggleDebugPvp != null)
        {
            // The debug PvP toggle is shown only when the "EnablePVPToggle" config allows it; true
            // is passed as the default.
            bool enableToggle = GameConfigData.GetBool("EnablePVPToggle",true);
            toggleDebugPvp.gameObject.SetActive(enableToggle);
        }
    }

    /// <summary>
    /// Relies on m_courseList having been loaded by SetContentBeforeEnable. It sizes the list,
    /// jumps straight to m_curIndex, and calls the focus handler itself so the previews, PosCenter
    /// and Play button match the restored index.
    /// </summary>
    private void OnEntryIdle(string prestateStr)
    {
        m_isClickable = true;
        if (scrollList != null)
        {
            scrollList.gameObject.SetActive(true);
            scrollList.ChildCount = m_courseList.Count;
            scrollList.ForceCenterIndexPos(m_curIndex);
            OnCourseItemCenterFocus(m_curIndex);
        }
    }

    private void OnExitIdle(string nextStateStr)
    {
        m_isClickable = false;
    }

    /// <summary>
    /// Shared by "on" and "move": it waits until layer 0 is in "course_idle", then hands control to
    /// idle.
    /// </summary>
    private void OnUpdateAnimation()
    {
        if (courseSelectControl != null)
        {
            if (courseSelectControl.GetCurrentAnimatorStateInfo(0).IsName("course_idle"))
            {
                m_sm.Transition(k_idle);
            }
        }
    }

    /// <summary>
    /// The list and the center marker are hidden first so no item can be picked while the "exit"
    /// trigger plays.
    /// </summary>
    private void OnEntryExit(string preStateStr)
    {
        if (scrollList != null)
        {
            scrollList.gameObject.SetActive(false);
        }

        if(PosCenter != null) 
        {
            PosCenter.SetActive(false);
        }

        if (courseSelectControl != null)
        {
            courseSelectControl.SetTrigger("exit");
        }
    }

    /// <summary>
    /// Polls until layer 0 is in "Exit" with normalizedTime at least 1, meaning one full play. It
    /// then snaps the animator to the end of "On" and applies that pose with Update(0). Moving to
    /// "on" stops this method from running again, so the stored action executes only once.
    /// </summary>
    private void OnUpdateExit()
    {
        if (courseSelectControl != null)
        {
            AnimatorStateInfo setInfo = courseSelectControl.GetCurrentAnimatorStateInfo(0);
            if (setInfo.IsName("Exit"))
            {
                if (setInfo.normalizedTime >= 1f)
                {
                    courseSelectControl.Play("On", 0, 1f);
                    courseSelectControl.Update(0f);//Force update the animator
                    m_sm.Transition(k_on);

                    switch (m_exitAction)
                    {
                        case Course_ExitAction.exit_play:
                            {
                                var item = m_courseList[m_curIndex];
                                if (item == null)
                                    {
                                        return;                                        
                                    } 

                                // The tutorial course, matched by the "TutorialCourse" config id,
                                // is always started as non-PvP whatever the toggle says.
                                bool wasPvP = MainUI.CourseSelect.IsPvP;     
                                if (item.courseId == GameConfigData.GetString("TutorialCourse", string.Empty))
                                {
                                    wasPvP = false;
                                }
                                U2G.SelectCourse(item.courseId, wasPvP, U2G.PlayOnLive);
                                AudioEventSoundPlayer.PlayEventSound("AnimSeqMenu3", false);
                            }
                            break;
                        case Course_ExitAction.exit_back:
                            MainUI.GameMain.SwitchIn(true);
                            break;
                        case Course_ExitAction.exit_store:
                            {
                                var openInfo = new UIShopOpenInfo();
                                openInfo.openType = m_openType;

                                MainUI.Shop.OpenDialog(openInfo,"CourseSelectStore");
                            }
                            break;
                    }   
                }
            }   
        }
    }

    /// <summary>
    /// Drives the state machine with the frame time; m_sm stays null until InitWhenAwake has run.
    /// </summary>
    void Update()
    {
        if (m_sm != null)
        {
            m_sm.Update(Time.deltaTime);
        }
    }

    /// <summary>
    /// Hides the list and marker until idle entry shows them, and blocks clicks while the "on"
    /// animation runs.
    /// </summary>
    public override void ShowEnableAnimation()
    {
        base.ShowEnableAnimation();

        if (PosCenter != null) 
        {
            PosCenter.SetActive(false);
        }
        if (scrollList != null)
        {
            scrollList.gameObject.SetActive(false);
        }

        // Subscribed on each show and removed in OnDisable, so one subscription exists per enable.
        scrollList.onItemRender += OnItemRender;

        m_isClickable = false;
        if (m_sm != null)
        {
            m_sm.Transition(k_on);
        }
    }

    /// <summary>
    /// Fills a recycled scroll child for the given index. Indices past the end of the list are
    /// ignored, since the child count can outlast a shrunk list.
    /// </summary>
    void OnItemRender(int index, Transform child)
    {
        if (m_courseList == null || m_courseList.Count == 0 || index >= m_courseList.Count)
        {
            return;
        }
        
        UICourseScrollItem item = child.GetComponent<UICourseScrollItem>();
        if (item != null)
        {
            item.InitScrollItem(PosCenter.transform.position.x);
            item.SetContent(m_courseList[index]);
        }
    }

    /// <summary>
    /// When the config disables the toggle, every match is PvP; otherwise the toggle decides, and a
    /// missing toggle means non-PvP.
    /// </summary>
    public bool IsPvP
    {
        get
        {
            if (GameConfigData.GetBool("EnablePVPToggle",true) == false)
            {
                return true;
            }
            if (toggleDebugPvp != null)
            {
                return toggleDebugPvp.isOn;
            }
            return false;
        }
    }

    /// <summary>
    /// Shows the light effects and swaps the background between the live and normal colors.
    /// </summary>
    public void SetLiveOn(bool On)
    {
        if (lightRoot != null)
        {
            lightRoot.gameObject.SetActive(On);
        }

        if (SelectBg != null)
        {
            SelectBg.color = On == true? liveBgColor : normalBgColor;
        }
        
    }

    /// <summary>
    /// Resets the store badge to 0 and refreshes the previews only when m_curIndex is inside the
    /// current list.
    /// </summary>
    public override void SetContent()
    {
        base.SetContent();
        
        SetLiveOn(U2G.PlayOnLive);
        SetStoreNotice(0);

        if (m_courseList != null && m_curIndex >= 0 && m_curIndex < m_courseList.Count)
        {
            SetCurCourseInfo(m_curIndex);
        }

    }

    /// <summary>
    /// List source: the tutorial course when limited, otherwise regular courses for one-vs-one or
    /// tournament courses.
    /// </summary>
    public override void SetContentBeforeEnable()
    {
        base.SetContentBeforeEnable();
        if(limitCourseForTutorial == true)
        {
            m_courseList = U2G.GetTutorialCourse();
        }
        else
        {
            m_courseList = (U2G.PlayOneVsOne == true ? U2G.GetCourses() : U2G.GetTournamentCourses());
        }
    } 

    public override void Clear()
    {
        base.Clear();
    }

    void OnBtnStoreClick()
    {
        if (!m_isClickable) return;
        m_exitAction = Course_ExitAction.exit_store;
        m_sm.Transition(k_exit);
    }

    /// <summary>
    /// The ad button does not leave the screen; it only needs the screen to be clickable.
    /// </summary>
    void OnBtnAdClick()
    {
        if (!m_isClickable) return;
        U2G.ShowAdvertisement();
    }

    void OnBtnBackClick()
    {
        if (!m_isClickable) return;
        m_exitAction = Course_ExitAction.exit_back;
        m_sm.Transition(k_exit);
    }

    public void SetStoreNotice(int num)
    {
        UIUtility.SetNumNoticeLabel(labelStoreNoticeNumber, num, storeNotice);
    }

    void OnCourseItemBeginMove()
    {
        if (PosCenter != null) 
        {
            PosCenter.SetActive(false);
        }

        if (btnPlayCourse != null)
        {
            btnPlayCourse.interactable = false;
        }

        m_isClickable = false;
    }
    
    /// <summary>
    /// Makes centerIndex current and restores the marker, the Play button and click input that
    /// OnCourseItemBeginMove turned off.
    /// </summary>
    void OnCourseItemCenterFocus(int centerIndex)
    {
        Debug.Log("!!!!!!!!CourseSelect Index: " + centerIndex);
        SetCurCourseInfo(centerIndex);

        if (PosCenter != null) 
        {
            PosCenter.SetActive(true);
        }     
        
        if (btnPlayCourse != null) 
        {
            btnPlayCourse.interactable = true;
        }

        m_isClickable = true;
    }

    /// <summary>
    /// Stores the index before validating it, so an out-of-range value is kept but draws nothing.
    /// With 3 courses, index 0 hides the left preview and shows course 1 on the right; index 2
    /// hides the right preview.
    /// </summary>
    void SetCurCourseInfo(int centerIndex)
    {
        m_curIndex = centerIndex;
        if (m_courseList == null || m_curIndex < 0 || m_curIndex >= m_courseList.Count)
        {
            return;
        }

        var curPack = m_courseList[m_curIndex];
        if (curCourseItem != null)
        {
            UIUtility.SetImage(curCourseItem, curPack.bg);
        }

        int nLeft = m_curIndex - 1;
        if (courseLeft != null)
        {
            if (nLeft < 0)
            {
                courseLeft.gameObject.SetActive(false);
            }
            else
            {
                courseLeft.gameObject.SetActive(true);
                UIUtility.SetImage(courseLeft, m_courseList[nLeft].bg);
            }
        }
        
        int nRight = m_curIndex + 1;
        if (courseRight != null)
        {
            if (nRight >= m_courseList.Count)
            {
                courseRight.gameObject.SetActive(false);
            }
            else
            {
                courseRight.gameObject.SetActive(true);
                UIUtility.SetImage(courseRight, m_courseList[nRight].bg);
            }
        }

        if (labelEntry != null)
        {
            labelEntry.text = UIUtility.StatsFormat(curPack.entryCoinCost);
        }

        if (labelOnline != null)
        {
            labelOnline.text = string.Format(UIUtility.GetLocal("COURSE/PLAYER_ONLINE"), UIUtility.StatsFormat(curPack.playerOnline));
        }

        if (labelPlay != null)
        {
            // The label only reflects the lock state; OnCourseTargetClick enforces it.
            labelPlay.text = curPack.unlocked == true ? UIUtility.GetLocal("COURSE/PLAY") : UIUtility.GetLocal("COURSE/LOCKED");
        }
    }

    /// <summary>
    /// Keeps the same course selected across a list swap by matching courseId. Example: the old
    /// list [A,B,C] at index 2 (C) and the new list [C,D] clamp the index to 1, and the search then
    /// finds C at 0. An empty new list gives Max(0, -1) = 0.
    /// </summary>
    public void SetCourses(List<UICourseItemInfo> courseList)
    {
        string currentCourseId = string.Empty;
        if (m_courseList != null && m_curIndex >= 0 && m_curIndex < m_courseList.Count)
        {
            currentCourseId = m_courseList[m_curIndex].courseId;
        }
        m_courseList = courseList;

        if (m_curIndex >= m_courseList.Count)
        {
            m_curIndex = Mathf.Max(0, m_courseList.Count - 1);
        }

        for (int i = 0; i < m_courseList.Count; ++i)
        {
            if (m_courseList[i].courseId == currentCourseId)
            {
                m_curIndex = i;
                break;
            }
        }

        // A hidden list is refreshed later by OnEntryIdle, so only a visible one is redrawn here.
        if (scrollList.gameObject.activeInHierarchy)
        {
            scrollList.RefreshViewItem();
            SetCurCourseInfo(m_curIndex);
        }
    }

    /// <summary>
    /// Answer from the turn-to-shop confirm; only a true answer leaves for the store, on the
    /// Currency tab.
    /// </summary>
    void OnTurnToShopCallBack(bool toShop)
    {
        if (toShop)
        {
            m_openType = UIShopSubViewType.Currency;

            m_exitAction = Course_ExitAction.exit_store;
            m_sm.Transition(k_exit);
        }
    }

    /// <summary>
    /// Checks in order: clickability, one-vs-one mode, the lock and the coin balance. An unlocked
    /// course with enough BetCoin exits to play at once. A short balance offers to buy the
    /// difference with cash, or to go to the shop when cash is too low. A locked course shows a
    /// message that depends on whether it has a preceding course.
    /// </summary>
    void OnCourseTargetClick()
    {
        if (!m_isClickable)
        {
            return;
        }

        if(U2G.PlayOneVsOne == false)
        {
            MainUI.MessageBox.AddText("Tournament is coming soon", "OK", false, null);
            return;
        }
  
        var curPack = m_courseList[m_curIndex];
        if (curPack == null)
        {
            return;
        }

        if (curPack.unlocked)
        {
            if (curPack.entryCoinCost > GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin)
            {
                int needCoinNumber = curPack.entryCoinCost - GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin;
                // The int is divided by a float, so the result is fractional and rounded up.
                // Example: cost 500, BetCoin 320 and rate 50 give a shortfall of 180, and 180 / 50
                // = 3.6 gives 4 cash.
                int cashNeed = Mathf.CeilToInt(needCoinNumber / GameConfigData.GetFloat("CashToCoinExchangeRate"));

                if (GameEngine.PlayerMgr.LocalPlayer.Currency.Cash >= cashNeed)
                {
                     var dialogInfo = new UIDialogBuyCoinForMatchInfo();
                     dialogInfo.buyCoinNum = needCoinNumber;
                     dialogInfo.cashCost = cashNeed;
                     // Leaves for the match only when the dialog reports true; any other answer
                     // keeps the screen in idle.
                     dialogInfo.callBack = (val) => 
                     {
                        if (val == true)
                        {
                            m_exitAction = Course_ExitAction.exit_play;
                            m_sm.Transition(k_exit);
                        }
                     };
                     MainUI.BuyCoinForMatch.OpenDialog(dialogInfo);
                }
                else
                {
                    var dialogInfo = new UIDialogConfirmInfo();
                    dialogInfo.title = UIUtility.GetLocal("SHOP/TURN_TO_SHOP_TITLE");
                    dialogInfo.desc = UIUtility.GetLocal("SHOP/TURN_TO_SHOP_DESC");
                    dialogInfo.callBack = OnTurnToShopCallBack;
                    MainUI.TurnToShopConfirm.OpenDialog(dialogInfo);
                }
                                        
            }
            else
            {
                Debug.Log("course select " + curPack.courseId);
                m_exitAction = Course_ExitAction.exit_play;
                m_sm.Transition(k_exit);
            }
        }
        else
        {
            if (string.IsNullOrEmpty(curPack.frontCourseId))
            {
                MainUI.MessageBox.AddText(UIUtility.GetLocal("COURSE/COURSE_CLOSED"), UIUtility.GetLocal("DANG"), false, null);
            }
            else
            {
                MainUI.MessageBox.AddText(
                    string.Format(UIUtility.GetLocal("COURSE/LOCKED_CONTENT"), curPack.frontCourseName, curPack.courseName),
                    UIUtility.GetLocal("OK"), false, null, 
                    string.Format(UIUtility.GetLocal("COURSE/LOCKED_TITLE"), curPack.courseName));
            }
        }
    }

    /// <summary>
    /// Pairs with the subscription made in ShowEnableAnimation.
    /// </summary>
    void OnDisable()
    {
        scrollList.onItemRender -= OnItemRender;
    }
}
