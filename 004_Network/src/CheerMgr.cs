/*
 * Tracks the spectator cheer feature: cheer definitions and bonus thresholds are loaded from two
 * spreadsheets, and per-golfer running totals decide the current bonus level. InitCheer or
 * InitTestCheer resets the totals and picks the cheer item and the supported side. SendCheer and
 * SendCheerSelf send cheer requests through GameMgr. HandleCheer applies each incoming notify by
 * adding the cheer's coin cost to one golfer's total and refreshing the HUD when the bonus level
 * changes; it then either awards social points to the local sender or plays the effect for other
 * viewers. Test mode suppresses sending.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shared;

public class CheerMgr : IManager
{
    private Dictionary<string, ResCheer> m_cheerList;
    private List<ResCheerBonus> m_cheerBonusList;
    private readonly string k_fileName = "CheerInfo";
    private readonly string k_fileBonus = "CheerBonus";
    /// <summary>
    /// Persists across InitCheer calls, so the last chosen cheer is kept; only an empty value falls
    /// back to the default id.
    /// </summary>
    public string m_curCheerId = null;
    /// <summary>
    /// The side the local viewer supports: Role_Blue maps to golfer 1, and any other value sends to
    /// golfer 2 in SendCheer.
    /// </summary>
    public UIRoleColorType m_curSupport = UIRoleColorType.Role_None;
    private const string s_DEFAULT_CHEERID = "Basic";

    /// <summary>
    /// These are running sums of CostCoin from handled cheers, not counts of cheers; they feed the
    /// bonus-threshold lookup.
    /// </summary>
    public int player1CheerCount = 0;
    public int player2CheerCount = 0;

    /// <summary>
    /// Set by InitTestCheer and cleared by InitCheer; while it is set, SendCheer sends nothing.
    /// </summary>
    bool m_testCheer = false;

    public CheerMgr()
    {
    }

    private void LoadCheerBonus()
    {
        m_cheerBonusList = new List<ResCheerBonus>();

        string text = Common.SpreadsheetLoader.LoadData(k_fileBonus);
        SpreadsheetReader sr = new SpreadsheetReader(k_fileBonus, text);

        foreach (string sheet in sr.Sheets)
        {
            sr.Sheet = sheet;

            for (int i = 0; i < sr.GetNumRows(sheet); i++)
            {
                var cheerBonus = new ResCheerBonus();
                cheerBonus.Load(sr, i);
                m_cheerBonusList.Add(cheerBonus);
            }
        }
    }

    /// <summary>
    /// get cheerBonus
    /// </summary>
    public ResCheerBonus GetResCheerBonus(int totalCostOfCheers)
    {
        ResCheerBonus resCheer = null;

        // Relies on rows being sorted by ascending TotalCostOfCheers: it keeps the last row whose
        // threshold is reached and stops at the first one above the total. With thresholds 0, 100
        // and 300 and a total of 150, the 100 row is returned.
        for (int i = 0; i < m_cheerBonusList.Count; ++i)
        {
            ResCheerBonus resCheerTemp = m_cheerBonusList[i];

            if (resCheerTemp.TotalCostOfCheers <= totalCostOfCheers)
            {
                resCheer = resCheerTemp;
            }
            else
            {
                // If the first row already exceeds the total, null is returned here, so the error
                // below is logged only when the list is empty.
                return resCheer;
            }
        }

        if (resCheer == null)
        {
            Debug.LogError("ResCheerBonus can not be found totalCostOfCheers = " + totalCostOfCheers);
        }

        return resCheer;
    }

    private void LoadCheer()
    {
        m_cheerList = new Dictionary<string, ResCheer>();

        string text = Common.SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader sr = new SpreadsheetReader(k_fileName, text);

        foreach (string sheet in sr.Sheets)
        {
            sr.Sheet = sheet;

            for (int i = 0; i < sr.GetNumRows(sheet); i++)
            {
                var cheerItem = new ResCheer();
                cheerItem.Load(sr, i);
                m_cheerList.Add(cheerItem.CheerId, cheerItem);
            }
        }
    }

    public List<UICheerItemInfo> GetResList()
    {
        List<UICheerItemInfo> cheers = new List<UICheerItemInfo>();

        foreach (ResCheer rc in m_cheerList.Values)
        {
            UICheerItemInfo info = new UICheerItemInfo();
            info.cheerItemId = rc.CheerId;
            info.cheerIcon = rc.CheerIcon;
            info.cheerCost = rc.CostCoin;
            cheers.Add(info);
        }
        return cheers;
    }

    public ResCheer GetResCheer(string cheerId)
    {
        if (m_cheerList != null && m_cheerList.ContainsKey(cheerId))
        {
            return m_cheerList[cheerId];
        }
        return null;
    }

    public override void Initialize()
    {
        LoadCheer();
        LoadCheerBonus();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    public ResCheerBonus Player1CheerBonusRes
    {
        get
        {
            ResCheerBonus res = GetResCheerBonus(player1CheerCount);
            return res;
        }
    }

    public ResCheerBonus Player2CheerBonusRes
    {
        get
        {
            ResCheerBonus res = GetResCheerBonus(player2CheerCount);
            return res;
        }
    }

    public void InitCheer()
    {
        m_testCheer = false;
        player1CheerCount = 0;
        player2CheerCount = 0;

        if (string.IsNullOrEmpty(m_curCheerId))
        {
            m_curCheerId = s_DEFAULT_CHEERID;
        }

        SetCurCheerItem(m_curCheerId);
        m_curSupport = UIRoleColorType.Role_None;

        // A bet on golfer 1 selects the blue side, and a bet on anyone else selects red; without a
        // bet the side stays Role_None.
        BetData curBetData = GameEngine.BetMgr.CurrentBetData;
        if (curBetData != null && !String.IsNullOrEmpty(curBetData.SelectId))
        {
            m_curSupport = GameEngine.GolfMgr.Golfer1Id == curBetData.SelectId ? UIRoleColorType.Role_Blue : UIRoleColorType.Role_Red;
        }
    }

    public void InitTestCheer()
    {
        m_testCheer = true;
        player1CheerCount = 0;
        player2CheerCount = 0;

        if (string.IsNullOrEmpty(m_curCheerId))
        {
            m_curCheerId = s_DEFAULT_CHEERID;
        }
        // Test mode always supports the blue side and does not read bet data.
        m_curSupport = UIRoleColorType.Role_Blue;
        SetCurCheerItem(m_curCheerId);
    }

    /// <summary>
    /// set cheeritem config
    /// </summary>
    public void SetCurCheerItem(string cheerId)
    {
        m_curCheerId = cheerId;
        CurCheer = GetResCheer(cheerId);
        if (CurCheer == null)
        {
            //当配置表没有该拉拉队时，默认选一个
            m_curCheerId = s_DEFAULT_CHEERID;
            CurCheer = GetResCheer(s_DEFAULT_CHEERID);
        }
        // The UI is notified after both the id and CurCheer are final, including after a fallback.
        G2U.CheerSelectChanged();
    }

    /// <summary>
    /// send out
    /// </summary>
    public void SendCheer()
    {
        if (this.m_testCheer)
        {
            return;
        }

        Debug.Log("Send out cheer : " + m_curSupport.ToString());
        // Role_None falls through to golfer 2, the same as Role_Red.
        string touserId = m_curSupport == UIRoleColorType.Role_Blue ? GameEngine.GolfMgr.Golfer1Id : GameEngine.GolfMgr.Golfer2Id;
        GameEngine.GameMgr.SendCheerRequest(touserId, m_curCheerId, GameEngine.PlayerMgr.LocalPlayer.UserId, GameEngine.GolfMgr.SessionToken);
    }

    /// <summary>
    /// send to myself
    /// </summary>
    public void SendCheerSelf()
    {
        // Self-cheers always use the default cheer, and the effect is played locally right away,
        // before the request goes out.
        SetCurCheerItem(s_DEFAULT_CHEERID);
        string selfId = GameEngine.PlayerMgr.LocalPlayer.UserId;

        UIRoleColorType color = GameEngine.GolfMgr.Golfer1Id == selfId ? UIRoleColorType.Role_Blue : UIRoleColorType.Role_Red;
        UICheerFxMgr.NotifyCheerFxPlay(color, CurCheer.CheerPrefab);

        GameEngine.GameMgr.SendCheerRequest(selfId, s_DEFAULT_CHEERID, selfId, GameEngine.GolfMgr.SessionToken);
    }

    public void HandleCheer(NetPacketCheerNotify cPacket)
    {
        ResCheer resCheer = GameEngine.CheerMgr.GetResCheer(cPacket.CheerId);

        // Notifies naming an unknown cheer id are dropped without changing any totals.
        if (resCheer == null)
        {
            return;
        }

        UIRoleColorType color = UIRoleColorType.Role_None;

        // Any recipient other than golfer 1 is counted for golfer 2 and shown in red.
        if (cPacket.CheerToPlayerId == GameEngine.GolfMgr.Golfer1Id)
        {
            color = UIRoleColorType.Role_Blue;

            //刷新拉拉队人数
            ResCheerBonus previousRes = Player1CheerBonusRes;
            player1CheerCount += resCheer.CostCoin;
            ResCheerBonus curRes = Player1CheerBonusRes;

            // The bonus level is read before and after adding the cost, and the HUD is refreshed
            // only when crossing a threshold changes it.
            if (previousRes.BonusLevel != curRes.BonusLevel)
            {
                MainUI.SpectatorHUD.SetCheerBonusLvBg((int)color, curRes);
            }
        }
        else
        {
            color = UIRoleColorType.Role_Red;
            ResCheerBonus previousRes = Player2CheerBonusRes;
            player2CheerCount += resCheer.CostCoin;
            ResCheerBonus curRes = Player2CheerBonusRes;

            if (previousRes.BonusLevel != curRes.BonusLevel)
            {
                MainUI.SpectatorHUD.SetCheerBonusLvBg((int)color, curRes);
            }
        }

        Debug.Log("CheerNotify color :" + color.ToString());

        // check result, if this res send from myself? 加积分
        if (cPacket.CheerFromPlayerId == GameEngine.PlayerMgr.LocalPlayer.UserId)
        {
            // The local sender gets the cheer's social points and no effect call here; every other
            // viewer gets the cheer effect through G2U.
            GameEngine.PlayerMgr.LocalPlayer.AddSocialPoint(resCheer.SocialPoint);
        }
        else
        {
            G2U.CheerNotify(color, resCheer.CheerPrefab);
        }
    }

    /// <summary>
    /// Set only through SetCurCheerItem; it stays null until the first InitCheer, InitTestCheer or
    /// SendCheerSelf.
    /// </summary>
    public ResCheer CurCheer
    {
        get; private set;
    }
}
