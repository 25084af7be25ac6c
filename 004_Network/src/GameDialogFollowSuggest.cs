/*
 * Dialog for suggested players to follow. Setting its content preselects every suggested user ID,
 * rows toggle IDs in selectList, and Done is enabled only while every suggestion stays selected.
 * Done sends the selection to the main server, and both Done and Close clear the manager's
 * suggestion list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Shared;
using DG.Tweening;

public sealed class GameDialogFollowSuggest : GameDialogBase
{
    public UIScrollViewContent scrollViewContent;
    public Text labelTitle;
    public Button btnClose;
    public Button btnDone;
    /// <summary>
    /// Shared with the row items, which add and remove IDs here.
    /// </summary>
    public List<string> selectList = new List<string>();

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (labelTitle != null)
        {
            // The title shows the reward count from config, defaulting to 1, followed by the
            // localized label.
            labelTitle.text = (GameConfigData.GetInt("FollowRecommendReward", 1)).ToString() + " " + UIUtility.GetLocal("FREE_BET_COINS");
        }
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnClose);
        }
        if (btnDone != null)
        {
            btnDone.onClick.AddListener(OnBtnDone);
        }
        InitCustomScrollView();
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);
        UpdatePlayerList();
        UpdateDoneButton();
    }

    private void InitCustomScrollView()
    {
        scrollViewContent.Init(0);
    }

    void OnBtnClose()
    {
        GameEngine.FollowMgr.ClearSuggestList();
        CloseDialog();
    }

    void OnBtnDone()
    {
        // Having fewer selections than suggestions shows a localized prompt and keeps the dialog
        // open.
        if (selectList.Count < GameEngine.FollowMgr.GetSuggestCount())
        {
            MainUI.Message(UIUtility.GetLocal("FOLLOW/SELECT_ALL"), MainUI.MessageType.Normal);
            return;
        }

        GameEngine.FollowMgr.ClearSuggestList();
        CloseDialog();

        HttpFollowPopupReq config = new HttpFollowPopupReq(selectList);
        GameEngine.SendMainServer(config);
    }

    public void UpdatePlayerList()
    {
        // Rebuilt from the manager each time content is set, so earlier deselections are
        // discarded.
        selectList.Clear();
        foreach (var player in GameEngine.FollowMgr.GetSuggestPlayer())
        {
            selectList.Add(player.UserId);
        }
        scrollViewContent.RefreshAll(GameEngine.FollowMgr.GetSuggestCount());
    }

    public void UpdateDoneButton()
    {
        btnDone.interactable = selectList.Count >= GameEngine.FollowMgr.GetSuggestCount();
    }
}
