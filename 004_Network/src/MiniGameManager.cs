/*
 * Keeps mini-game rules from the MiniGames spreadsheet and the player's per-course play counters
 * from the server. Initialize loads the rule rows and resets state. The player-load response fills
 * the counters, and later list responses go through SetMiniGameList, which replaces them and
 * raises onDataChanged for listening screens. Once the game is running, CheckMiniGameList polls
 * each second. While the main or select screen is current and NextChangeTime has passed, it sends
 * one list request, then stays quiet until SetMiniGameList re-arms it. Entering the select screen
 * also sends a request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common;
using Shared;
using UnityEngine;
using net.velmevel.proto;

/// <summary>
/// Per-course play counters read from a MemMiniGamePlay message, defaulting to an Undefined course
/// and zero counts.
/// </summary>
public class DataMiniGamePlay
{
    public CourseType CourseType { get; set; }
    public long Date { get; set; }
    public int FreePlayTimes { get; set; }
    public int ExtraPlayedTimes { get; set; }

    public DataMiniGamePlay()
    {
        Initialize();
    }

    public DataMiniGamePlay(MemMiniGamePlay buffer)
    {
        // Defaults are set first, so any field the message leaves unspecified, or a null message,
        // keeps its default.
        Initialize();
        LoadFromProto(buffer);
    }

    private void Initialize()
    {
        CourseType = CourseType.Undefined;
        Date = 0;
        FreePlayTimes = 0;
        ExtraPlayedTimes = 0;
    }

    private void LoadFromProto(MemMiniGamePlay buffer)
    {
        if (buffer == null)
        {
            return;
        }
        if (buffer.courseTypeSpecified)
        {
            CourseType = buffer.courseType;
        }
        if (buffer.dateSpecified)
        {
            Date = buffer.date;
        }
        if (buffer.freePlayTimesSpecified)
        {
            FreePlayTimes = buffer.freePlayTimes;
        }
        if (buffer.extraPlayedTimesSpecified)
        {
            ExtraPlayedTimes = buffer.extraPlayedTimes;
        }
    }

    public override string ToString()
    {
        return string.Format("[DataMiniGamePlay: CourseType={0}, Date={1}, FreePlayTimes={2}, ExtraPlayedTimes={3}]",
                             CourseType, Date, FreePlayTimes, ExtraPlayedTimes);
    }
}

public class MiniGameMgr : IManager
{
    /// <summary>
    /// Rule rows from every sheet of the MiniGames file, in load order.
    /// </summary>
    private List<ResMiniGame> m_miniGames;
    private readonly string k_miniGamesFileName = "MiniGames";

    public List<DataMiniGamePlay> MiniGamePlays { get; private set; }
    /// <summary>
    /// Time in milliseconds at which the counters next change. It is 0 when the load response
    /// leaves it unspecified, which makes CheckMiniGameList send a request on its first eligible
    /// tick.
    /// </summary>
    public long NextChangeTime { get; private set; }

    public override void Initialize()
    {
        // 取得MiniGame的資料資訊 (from setting file)
        LoadMiniGamesFile(k_miniGamesFileName);

        // This also clears the poll stop flag, so polling starts enabled.
        InitMiniGamePlayDatas();
    }

    private void InitMiniGamePlayDatas()
    {
        // MiniGamePlays
        MiniGamePlays = new List<DataMiniGamePlay>();

        // NextChangeTime
        NextChangeTime = 0;

        m_lastPushLocalTime = 0;
        m_stopCheckMiniGameList = false;
    }

    public override void StartManager()
    {
        GameEngineStateMachine.onGameRunning += HandleOnGameRunning;
        MainUI.OnScreenSwitchIn += HandleOnScreenSwitchIn;
    }

    public override void Shutdown()
    {
        GameEngineStateMachine.onGameRunning -= HandleOnGameRunning;
        MainUI.OnScreenSwitchIn -= HandleOnScreenSwitchIn;
    }

    private void LoadMiniGamesFile(string fileName)
    {
        m_miniGames = new List<ResMiniGame>();

        string text = SpreadsheetLoader.LoadData(fileName);
        SpreadsheetReader spreadsheetReader = new SpreadsheetReader(fileName, text);

        foreach (string current in spreadsheetReader.Sheets)
        {
            spreadsheetReader.Sheet = current;
            int numRows = spreadsheetReader.GetNumRows(current);
            // Each row becomes one entry; a course type repeated across rows keeps every copy, and
            // GetMiniGameInfo returns the first.
            for (int i = 0; i < numRows; i++)
            {
                ResMiniGame res = new ResMiniGame();
                res.LoadFrom(spreadsheetReader, current, i);
                m_miniGames.Add(res);
            }
        }
    }

    public ResMiniGame GetMiniGameInfo(CourseType courseType)
    {
        foreach (ResMiniGame resMiniGame in m_miniGames)
        {
            if (resMiniGame.courseType == courseType)
            {
                return resMiniGame;
            }
        }
        return null;
    }

    public static bool IsMiniGame(CourseType courseType)
    {
        if (courseType == CourseType.MiddleECityZen)
        {
            return true;
        }
        return false;
    }

    public void InitMiniGamePlayDatas(MsgPlayerLoadRsp rsp)
    {
        if (MiniGamePlays == null)
        {
            InitMiniGamePlayDatas();
        }
        MiniGamePlays.Clear();
        foreach (MemMiniGamePlay current in rsp.miniGamePlays)
        {
            MiniGamePlays.Add(new DataMiniGamePlay(current));
        }
        long miniGameNextChangeTime = 0L;
        if (rsp.miniGameNextChangeTimeSpecified)
        {
            miniGameNextChangeTime = rsp.miniGameNextChangeTime;
        }
        NextChangeTime = miniGameNextChangeTime;
    }

    public static bool IsTimeChanged(long aTimeInMills, long bTimeInMills)
    {
        // True when the two times differ by a full second or more: 2500 and 1600 differ by 900 ms,
        // giving false, while 2500 and 1500 give true.
        bool value = (Math.Abs(aTimeInMills - bTimeInMills) >= 1000L) ? true : false;
        return value;
    }

    public void SetMiniGameList(List<DataMiniGamePlay> miniGamePlays, long nextChangeTime)
    {
        if (MiniGamePlays == null)
        {
            InitMiniGamePlayDatas();
        }

        // The totals before and after the swap are only logged; old 3 and new 5 log changed=2.
        int oldTotalFreePlayTimes = GetTotalFreePlayTimes();

        MiniGamePlays.Clear();
        // The list object is kept and refilled, so code holding MiniGamePlays sees the new
        // entries.
        MiniGamePlays.AddRange(miniGamePlays);

        NextChangeTime = nextChangeTime;
        // Re-arms polling, which CheckMiniGameList stopped after sending its request.
        m_stopCheckMiniGameList = false;

        int newTotalFreePlayTimes = GetTotalFreePlayTimes();
        int changedTotalFreePlayTimes = newTotalFreePlayTimes - oldTotalFreePlayTimes;

        string msg = string.Format("TotalFreePlayTimes: old={0}, new={1}, changed={2}",
                                   oldTotalFreePlayTimes, newTotalFreePlayTimes, changedTotalFreePlayTimes);
        UnityEngine.Debug.Log(msg);

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("MiniGamePlays:");
        foreach (DataMiniGamePlay minigame in MiniGamePlays)
        {
            sb.AppendLine(minigame.ToString());
        }
        sb.AppendFormat("nextChangeTime = {0}", nextChangeTime);
        UnityEngine.Debug.Log(sb.ToString());

        // Callback
        if (onDataChanged != null)
        {
            // Raised after the data is in place, so listeners such as the select screen read the
            // new list and NextChangeTime.
            onDataChanged();
        }
    }

    public DataMiniGamePlay FindMiniGamePlay(CourseType courseType)
    {
        foreach (DataMiniGamePlay current in MiniGamePlays)
        {
            if (current.CourseType == courseType)
            {
                return current;
            }
        }
        return null;
    }

    public int GetTotalFreePlayTimes()
    {
        if (MiniGamePlays == null)
        {
            return 0;
        }

        int total = 0;
        foreach (DataMiniGamePlay current in MiniGamePlays)
        {
            total += current.FreePlayTimes;
        }
        return total;
    }

    private void HandleOnScreenSwitchIn(string oldScreenName, string newScreenName)
    {
        if (!string.IsNullOrEmpty(newScreenName) && newScreenName.Equals(MainUI.MiniGameSelect.screenName))
        {
            SendMiniGameListReq();
        }
    }

    private void HandleOnGameRunning()
    {
        string key = "CheckMiniGameList";
        // InvokeRepeating finds the method by name, so the key must match CheckMiniGameList. The
        // IsInvoking check keeps a second game-running event from scheduling a duplicate
        // once-per-second loop.
        if (!IsInvoking(key))
        {
            InvokeRepeating(key, 0f, 1f);
        }
    }

    public void SendMiniGameListReq()
    {
        HttpMiniGameListReq req = new HttpMiniGameListReq();
        GameEngine.SendMainServer(req);
    }

    // event
    public static Action onDataChanged;

    // For MiniGame Select Screen
    private long m_lastPushLocalTime;
    /// <summary>
    /// Set after one request is sent, so the one-second poll does not resend while it waits;
    /// SetMiniGameList clears it.
    /// </summary>
    private bool m_stopCheckMiniGameList;

    private void CheckMiniGameList()
    {
        if (m_stopCheckMiniGameList)
        {
            return;
        }

        // Checks the type of current screen is equal to screen 'GameMain' or 'MiniGameSelect'.
        // If not, don't check it. 
        bool isCurrentScreenEqual = false;

        if (!string.IsNullOrEmpty(MainUI.CurrentScreen))
        {
            if (MainUI.CurrentScreen.Equals(MainUI.GameMain.screenName) ||
                MainUI.CurrentScreen.Equals(MainUI.MiniGameSelect.screenName))
            {
                isCurrentScreenEqual = true;
            }
        }

        if (!isCurrentScreenEqual)
        {
            // Not GameMain or MiniGame Select Screen
            return;
        }

        // NowMilliSec is compared directly with NextChangeTime, so both must be on the same
        // millisecond clock.
        if (OUtility.NowMilliSec >= NextChangeTime)
        {
            UnityEngine.Debug.Log("CheckMiniGameList");
            m_stopCheckMiniGameList = true;

            SendMiniGameListReq();
        }
    }

    public static int GetBonusFreePlayTimes()
    {
        // Always 0 here; GetMaxFreePlayTimes adds it to the sheet maximum.
        int bonusFreePlayTimes = 0;

        return bonusFreePlayTimes;
    }
}
