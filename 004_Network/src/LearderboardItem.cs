/*
 * Leaderboard data holders plus the dialog that lists them. SetContent expects a UILeardboardInfo,
 * subscribes to the scroll list's render event and sets the child count. OnItemRender then fills
 * each row component from listData at the given index. OnDisable unsubscribes, so reopening the
 * dialog doesn't render rows twice.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UILeardboardItemInfo
{
    // basic
    public string playerId;
    public int rank;
    public int socialPoint;
    public int liveMatchedWon;

    public string playerName;
    public string playerIcon;
}
public class UILeardboardInfo
{
    public List<UILeardboardItemInfo> listData;
}
public class GameDialogLeaderboard : GameDialogBase
{
    public GameObject itemPrefab;
    public UIScrollList scrollList;
    public Button btnClose;

    protected UILeardboardInfo m_info;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }
    }

    void OnBtnCloseClick()
    {
        CloseDialog();
    }

    void OnDisable()
    {
        if (scrollList != null)
        {
            scrollList.onItemRender -= OnItemRender;
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        m_info = passby as UILeardboardInfo;

        // With the wrong payload, the method logs and returns before subscribing, so the list is
        // not populated.
        if (m_info == null)
        {
            Debug.LogError("Leardboard passby must be UILeardboardInfo!");
            return;
        }

        if (scrollList != null)
        {
            scrollList.onItemRender += OnItemRender;
        }

        ShowItemList();
    }

    protected virtual void OnItemRender(int index, Transform child)
    {        
        UILeaderboardItem lbItem = child.GetComponent<UILeaderboardItem>();
        lbItem.SetContent(m_info.listData[index]);
    }

    public void ShowItemList()
    {
        // The row count comes from listData, and rows are filled through OnItemRender.
        scrollList.ChildCount = m_info.listData.Count;
    }
}
