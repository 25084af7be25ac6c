/*
 * Shows one live channel entry in a list: channel name, viewer count, host name and icon, minimum
 * bet and a countdown. SetContent copies the data into the widgets and starts a fresh one-second
 * GameTimer from the given time. Update ticks that timer each frame and re-renders the countdown
 * when it reports a tick. It drops the timer and hides the time area once the remaining time
 * reaches zero. Clicking the button enters the channel whose id the last SetContent stored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class UIChannelItemInfo
{
    public string channelId;
    public string channelName;
    public string channelBg;
    public string playerName;
    public string playerIcon;
    public int time;
    public int minBet;
    public int liveNumber;
    public int UpdateInterval;
    public UIChannelStatus status;
}

public class UIChannelItem : MonoBehaviour 
{
    public Button btnTarget;
    public Text  labelLiveNumber;
    public Text  labelChannelName;
    public Text  labelPlayerName;
    public Text  labelTime;
    public GameObject timeRoot;
    public Text labelMinBet;
    public GameObject betRoot;
    public Image ChannelBg;
    public Image playerIcon;
    public GameObject playerInfoRoot;
    public GameObject lockRoot;
    public GameObject unlockRoot;
    public GameObject bettingRoot;
    public LayoutElement itemLayoutElement;
    /// <summary>
    /// Null when no countdown is running; Update and UpdateTime both skip their work in that case.
    /// </summary>
    private GameTimer m_timer;
       
    /// <summary>
    /// Read by the click handler, so SetContent must have stored an id before the button does
    /// anything useful.
    /// </summary>
    public string m_channelId;
    private void Awake()
    {
        if (btnTarget != null)
        {
            // Registered once in Awake so the listener is not duplicated when the item is reused
            // with new content.
            btnTarget.onClick.AddListener(OnButtonEnterChannel);
        }
    }

    private void OnButtonEnterChannel()
    {
        U2G.EnterChannel(m_channelId);
    }

    public void SetContent(UIChannelItemInfo itemInfo) 
    {
        if (itemInfo != null)
        {
            m_channelId = itemInfo.channelId;
            if (labelLiveNumber != null)
            {
                labelLiveNumber.text = UIUtility.StatsFormat(itemInfo.liveNumber);
            }

            if (labelChannelName != null) 
            {
                labelChannelName.text = itemInfo.channelName;
            }

            if (labelPlayerName != null)
            {
                labelPlayerName.text = itemInfo.playerName;
            }

            if (labelMinBet != null)
            {
                labelMinBet.text =  "MIN BET $" +  UIUtility.StatsFormat(itemInfo.minBet);
            }

            if (betRoot != null)
            {
                // The label text is written regardless, but its container shows only for a
                // positive minimum bet.
                betRoot.SetActive(itemInfo.minBet > 0);
            }

            if (ChannelBg != null)
            {
                UIUtility.SetImage(ChannelBg, itemInfo.channelBg);
            }

            if (playerIcon != null)
            {
                UIUtility.SetImage(playerIcon, itemInfo.playerIcon);
            }

            if (playerInfoRoot != null)
            {
                // Hides the host block when no player name is given.
                playerInfoRoot.SetActive(!string.IsNullOrEmpty(itemInfo.playerName));
            }

            // Replaces any running timer, so reusing the item restarts the countdown.
            SetTimeInfo(itemInfo.time);
        }
        else
        {
            Clear();   
        }
    }

    public void Clear()
    {
        
    }

    void Update()
    {
        if (m_timer != null)
        {
            if(m_timer.Update())
            {
                UpdateTime();
            }
        }
    }

    /// <summary>
    /// Re-runs SetContent with only the channel id filled in; every other field is at its default
    /// (null strings, zero numbers), so the bet and host blocks are hidden and the timer is rebuilt
    /// from a time of zero.
    /// </summary>
    public void UpdateChannel()
    {
        UIChannelItemInfo itemInfo = new UIChannelItemInfo();
        itemInfo.channelId = m_channelId;
        SetContent(itemInfo);
    }

    private void SetTimeInfo(int time) 
    {
        m_timer = new GameTimer(time, 1f);
        UpdateTime();
    }

    private void UpdateTime() 
    {
        if (m_timer == null)
        {
            return;
        }

        float remaining = m_timer.Remaining;
        if (labelTime != null) 
        {
            labelTime.text = OUtility.GetFriendlyTimeString(remaining, false);
        }

        // The timer is dropped only when Remaining reports exactly 0, after the label update, so
        // the final value is still shown.
        if (remaining == 0)
        {
            m_timer = null;
        }

        if (timeRoot != null)
        {
            timeRoot.SetActive(m_timer != null);
        }
    }    
}
