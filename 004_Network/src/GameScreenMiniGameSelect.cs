/*
 * Screen for picking a mini game and playing it free, paying cash, or waiting for free plays to
 * return. SetContentBeforeEnable loads the course list, starts a countdown to the manager's
 * NextChangeTime and draws it. SetContent then shows the entry at m_curIndex and turns on the one
 * button that fits its state. While enabled, the screen reruns both steps on
 * MiniGameMgr.onDataChanged, so a fresh server list redraws it in place.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using net.velmevel.proto;

public class GameScreenMiniGameSelect : GameScreenBase
{
    public Button btnBack;
    public Button btnFreePlay;
    public Button btnPaidPlay;
    public Button btnWait;

    public Text labelFree;
    public Text labelWait;
    public Text labelPaidPlayCost;

    public UIBadgePoints uiBadge;

    /// <summary>
    /// Filled by SetContentBeforeEnable; the button handlers index it at m_curIndex with no range
    /// check, so they rely on it being loaded and non-empty.
    /// </summary>
    private List<UIMiniGameItemInfo> m_miniGameList;
    /// <summary>
    /// Starts at 0 and is only reassigned by SetCurMiniGameInfo with its own value, so the first
    /// course in the list is the one shown.
    /// </summary>
    private int m_curIndex;

    /// <summary>
    /// Counts down to the next list change; set to null once it runs out, which stops Update from
    /// refreshing the label.
    /// </summary>
    private GameTimer m_timer;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        if (btnBack != null)
        {
            btnBack.onClick.AddListener(OnBtnBackClick);
        }
        if (btnFreePlay != null)
        {
            btnFreePlay.onClick.AddListener(OnBtnFreePlayClick);
        }
        if (btnPaidPlay != null)
        {
            btnPaidPlay.onClick.AddListener(OnBtnPaidPlayClick);
        }
        if (btnWait != null)
        {
            btnWait.onClick.AddListener(OnBtnWaitClick);
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Subscribed here and removed in OnDisable, so list changes only redraw the screen while
        // it is enabled.
        MiniGameMgr.onDataChanged += HandleOnDataChanged;
    }

    private void OnDisable()
    {
        MiniGameMgr.onDataChanged -= HandleOnDataChanged;
    }

    private void HandleOnDataChanged()
    {
        SetContentBeforeEnable();
        SetContent();
    }

    void OnBtnBackClick()
    {
        MainUI.GameMain.SwitchIn(true);
    }

    private void OnBtnFreePlayClick()
    {
        UIMiniGameItemInfo miniGameInfo = m_miniGameList[m_curIndex];
        if (miniGameInfo == null)
        {
            Debug.LogError("Can't find mini game!");
            return;
        }
        if (miniGameInfo.state == UIMiniGameItemState.FreePlay)
        {
            // Free Play
            // Enter
            U2G.SelectCourse(miniGameInfo.courseId, false, false);
        }
        else
        {
            Debug.LogWarning("Wrong state: " + miniGameInfo.state);
        }
    }

    private void OnBtnPaidPlayClick()
    {
        UIMiniGameItemInfo miniGameInfo = m_miniGameList[m_curIndex];
        if (miniGameInfo == null)
        {
            Debug.LogError("Can't find mini game!");
            return;
        }
        if (miniGameInfo.state == UIMiniGameItemState.PaidPlay)
        {
            // Paid Play
            // check if paid play is pormitted
            int paidPlayCost = miniGameInfo.CalcuateNextExtraPlayCost();
            // A cost equal to the cash on hand is allowed: with cost 300 and 300 cash the course
            // is entered, while cost 301 opens the shop prompt.
            if (paidPlayCost > GameEngine.PlayerMgr.LocalPlayer.Currency.Cash)
            {
                // 不能繼續遊玩：現金不足
                UIDialogConfirmInfo confirmInfo = new UIDialogConfirmInfo();
                confirmInfo.title = UIUtility.GetLocal("SHOP/TURN_TO_SHOP_TITLE", false);
                confirmInfo.desc = UIUtility.GetLocal("SHOP/TURN_TO_SHOP_DESC", false);
                // The callback gets the player's choice, and only a true answer opens the shop on
                // its currency page.
                confirmInfo.callBack = OnTurnToShopCallBack;
                MainUI.TurnToShopConfirm.OpenDialog(confirmInfo, string.Empty);
            }
            else
            {
                U2G.SelectCourse(miniGameInfo.courseId, false, false);
            }
        }
        else
        {
            Debug.LogWarning("Wrong state: " + miniGameInfo.state);
        }
    }

    private void OnBtnWaitClick()
    {
        UIMiniGameItemInfo miniGameInfo = m_miniGameList[m_curIndex];
        if (miniGameInfo == null)
        {
            Debug.LogError("Can't find mini game!");
            return;
        }
        if (miniGameInfo.state == UIMiniGameItemState.WaitForFreePlay)
        {
            // Wait
            Debug.Log("WaitForFreePlay");
        }
        else
        {
            Debug.LogWarning("Wrong state: " + miniGameInfo.state);
        }
    }

    public override void SetContentBeforeEnable()
    {
        base.SetContentBeforeEnable();

        m_miniGameList = U2G.GetMiniGameCourses();

        // Milliseconds until NextChangeTime, truncated to whole seconds: 90,500 ms ahead gives 90,
        // and a time already passed gives zero or a negative count.
        int remainingSeconds = (int)((GameEngine.MiniGameMgr.NextChangeTime - OUtility.NowMilliSec) / 1000);
        m_timer = new GameTimer(remainingSeconds, 1f);

        UpdateUI();
    }

    public override void SetContent()
    {
        base.SetContent();

        // Default center index
        if (m_miniGameList != null &&
            m_curIndex >= 0 && m_curIndex < m_miniGameList.Count)
        {
            // Reapplies the current index so the buttons, badge and cost label follow the latest
            // list.
            SetCurMiniGameInfo(m_curIndex);
        }
    }

    private void SetCurMiniGameInfo(int centerIndex)
    {
        m_curIndex = centerIndex;
        if (m_miniGameList == null ||
            m_curIndex < 0 || m_curIndex >= m_miniGameList.Count)
        {
            return;
        }

        UIMiniGameItemInfo info = m_miniGameList[m_curIndex];

        // Badge
        uiBadge.Show(info.freePlayTimes);

        // One of the three play buttons is turned on for each known state; a state outside these
        // three leaves the buttons as they were.
        if (info.state == UIMiniGameItemState.FreePlay)
        {
            btnFreePlay.gameObject.SetActive(true);
            btnPaidPlay.gameObject.SetActive(false);
            btnWait.gameObject.SetActive(false);
        }
        else if (info.state == UIMiniGameItemState.PaidPlay)
        {
            btnFreePlay.gameObject.SetActive(false);

            // labelPaidPlayCost
            int paidPlayCost = info.CalcuateNextExtraPlayCost();
            // The paid cost label is refreshed only here, just before the paid button is shown.
            labelPaidPlayCost.text = UIUtility.StatsFormat(paidPlayCost);

            btnPaidPlay.gameObject.SetActive(true);
            btnWait.gameObject.SetActive(false);
        }
        else if (info.state == UIMiniGameItemState.WaitForFreePlay)
        {
            btnFreePlay.gameObject.SetActive(false);
            btnPaidPlay.gameObject.SetActive(false);
            btnWait.gameObject.SetActive(true);
        }
    }

    private void OnTurnToShopCallBack(bool toShop)
    {
        if (toShop)
        {
            // 跳轉到 商店購買面板時，直接跳轉到幣種分頁
            UIShopOpenInfo shopOpenInfo = new UIShopOpenInfo();
            shopOpenInfo.openType = UIShopSubViewType.Currency;

            MainUI.Shop.OpenDialog(shopOpenInfo,"MiniGameSelectStore");
        }
    }

    private void Update()
    {
        // UpdateUI runs only on frames where the timer's Update reports true.
        if (m_timer != null &&
            m_timer.Update())
        {
            UpdateUI();
        }
    }

    private void UpdateUI()
    {
        // Timer
        if (m_timer != null)
        {
            float remaining = m_timer.Remaining;
            // Once no time remains, the timer is dropped and the label keeps its last text.
            if (remaining <= 0f)
            {
                m_timer = null;
            }
            else
            {
                labelWait.text = OUtility.GetFriendlyTimeString(remaining, false);
            }
        }
    }
}
