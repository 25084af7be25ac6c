/*
 * Holds static chest definitions and open-discount rows loaded from two spreadsheets, and works on
 * the local player's chest instances in Player.ChestList. Queries compare each chest's CanOpenTime
 * with OUtility.NowMilliSec to tell chests still unlocking from chests ready to open.
 * SendChestOption raises IsInChestOption and sends an HTTP request. The flag clears when
 * HandleChestOption processes the response, or when Update has counted down
 * s_CHEST_OPTION_DURATION seconds. The handler then edits the chest list and asks the UI to
 * refresh.
 */
using System.Collections.Generic;
using UnityEngine;
using net.velmevel.proto;
using Shared;

public class ChestMgr : IManager
{
    /// <summary>
    /// Seconds that IsInChestOption stays raised if no response arrives; it is public static, so it
    /// can be changed at runtime.
    /// </summary>
    public static float s_CHEST_OPTION_DURATION = 2f;

    /// <summary>
    /// Keyed by Chest Id; Dictionary.Add throws on a duplicate id in any sheet.
    /// </summary>
    private Dictionary<string, ResChest> m_chestList;

    /// <summary>
    /// Rows are scanned in order by GetChestEconomy, so the first matching range wins.
    /// </summary>
    private List<ResChestEconomy> m_chestEconomyList;

    private readonly string k_fileName = "ChestInfo";

    private readonly string k_economyFileName = "ChestEconomy";

    public ChestMgr() 
    {
       
    }

    private void LoadChestEconomy()
    {
        m_chestEconomyList = new List<ResChestEconomy>();

        string text = Common.SpreadsheetLoader.LoadData(k_economyFileName);
        SpreadsheetReader sr = new SpreadsheetReader(k_economyFileName, text);

        foreach (string sheet in sr.Sheets)
        {
            sr.Sheet = sheet;

            for (int i = 0; i < sr.GetNumRows(sheet); i++)
            {
                var chestEconomies = new ResChestEconomy();
                chestEconomies.Load(sr, i);
                m_chestEconomyList.Add(chestEconomies);
            }
        }
    }

    private void LoadChest()
    {
        m_chestList = new Dictionary<string, ResChest>();

        string text = Common.SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader sr = new SpreadsheetReader(k_fileName, text);

        foreach (string sheet in sr.Sheets)
        {
            sr.Sheet = sheet;

            for (int i = 0; i < sr.GetNumRows(sheet); i++)
            {
                var chestItem = new ResChest();
                chestItem.Load(sr, i);
                m_chestList.Add(chestItem.GetChestId(), chestItem);
            }
        }
    }

    public override void Initialize()
    {
        LoadChest();
         LoadChestEconomy();
    }

    public override void StartManager()
    {

    }

    public override void Shutdown()
    {        

    }

    private void ClearChestList()
    {
        m_chestList = null;
    }

    public ResChest GetResChest(string chestId)
    {
        if (m_chestList != null && m_chestList.ContainsKey(chestId))
        {
            return m_chestList[chestId];
        }
        return null;
    }

    public bool IsInChestUnlockProcess
    {
        get
        {
            // A chest counts as unlocking only while its unlock flag is set and the current time
            // is still before CanOpenTime; the property returns false when player data is not
            // loaded.
            long now = OUtility.NowMilliSec;
            List<ChestInfo> chests = GetChestList();
            if (chests == null)
            {
                return false;
            }

            foreach (var chest in chests)
            {
                if (chest.IsInUnlockProcess)
                {
                    if (now < chest.CanOpenTime)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }

    public List<ChestInfo> GetChestList()
    {
        Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
        if (localPlayer != null)
        {
            return localPlayer.ChestList;
        }

        Debug.LogError("Can not GetChestList before Player Data loaded!");
        return null;
    }

    public ChestInfo GetChest(int slot)
    {
        // Linear search by Slot that returns the first match.
        Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
        if (localPlayer != null)
        {
            foreach (ChestInfo ci in localPlayer.ChestList)
            {
                if (ci.Slot == slot)
                {
                    return ci;
                }
            }
        }

        Debug.LogError("Can not GetChest before Player Data loaded!");
        return null;
    }
    
    public void SendChestOption(int slot, ChestOptionType option, bool useGem = false)
    {
        // The flag is raised before the request is sent and lasts until HandleChestOption clears
        // it or the countdown in Update reaches zero.
        IsInChestOption = true;
        m_inChestOptionKeepTime = s_CHEST_OPTION_DURATION;
        HttpChestOpenReq httpReq = new HttpChestOpenReq(slot, useGem, option);
        GameEngine.SendMainServer(httpReq);
    }

    public bool IsInChestOption { get; private set; }
    private float m_inChestOptionKeepTime;

    private void Update()
    {
        // Counts down by frame time; when the timer reaches zero it is clamped to 0 and the flag
        // is cleared. A flag cleared by a response leaves the remaining time unused.
        if (IsInChestOption && m_inChestOptionKeepTime > 0)
        {
            m_inChestOptionKeepTime -= UnityEngine.Time.deltaTime;
            if (m_inChestOptionKeepTime <= 0)
            {
                m_inChestOptionKeepTime = 0f;
                IsInChestOption = false;
            }
        }
    }
    public void HandleChestOption(HttpChestOpenRsp rsp)
    {
        // Cleared first, so the flag drops for any response, even when player data is missing or
        // no slot matches.
        IsInChestOption = false;
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        if (player == null)
        {
            return;
        }

        List<ChestInfo> list = GameEngine.PlayerMgr.LocalPlayer.ChestList;
        foreach (ChestInfo chest in list)
        {
            if (chest.Slot == rsp.ChestSlot)
            {
                // A successful OPEN removes the chest and grants each reward. A failed OPEN and an
                // UNLOCK both take the server's ChestOpenTime as the new CanOpenTime. DESTROY only
                // removes the chest.
                switch (rsp.ChestOption)
                {
                    case ChestOptionType.COT_OP_OPEN:
                        {
                            if (rsp.OpenSuccess)
                            {
                                list.Remove(chest);
                                foreach (ProtoGameThingInfo reward in rsp.rewards)
                                {
                                    player.GiveThing(reward);
                                }

                                // The reward UI is shown only when a definition exists for the
                                // chest id.
                                ResChest resChest = GetResChest(chest.ChestId);
                                if (resChest != null)
                                {
                                    G2U.ShowChestOpenReward(resChest, UIUtility.GetLocal(resChest.GetChestNameLocTag()), rsp.rewards);
                                }
                            }
                            else
                            {
                                chest.CanOpenTime = rsp.ChestOpenTime;
                            }
                        }
                        break;
                    case ChestOptionType.COT_OP_DESTROY:
                        {
                            list.Remove(chest);
                        }
                        break;
                    case ChestOptionType.COT_OP_UNLOCK:
                        {
                            chest.CanOpenTime = rsp.ChestOpenTime;
                        }
                        break;
                }
                // Leaving the loop right after handling one slot also avoids continuing a foreach
                // over a list that Remove has just changed, which would throw.
                break;
            }
        }
        // Runs whenever player data exists, whether or not a chest matched the slot.
        G2U.UpdateChestList();
    }

    public bool IsChestSlotFull()
    {
        Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
        if (localPlayer != null)
        {
            // Fewer than 4 entries means a free slot; with 4 or more, any entry with an empty
            // ChestId still counts as free.
            if (localPlayer.ChestList.Count < 4)
            {
                return false;
            }

            foreach (ChestInfo ci in localPlayer.ChestList)
            {
                if (string.IsNullOrEmpty(ci.ChestId))
                {
                    return false;
                }
            }
        }

        // Also reached when no local player is loaded.
        return true;
    }

    public bool IsAnyChestCanOpen() 
    {
        Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
        if (localPlayer != null)
        {
            foreach (ChestInfo ci in localPlayer.ChestList)
            {
                // A chest is ready when its unlock flag is set and CanOpenTime is not after now,
                // so a chest with CanOpenTime equal to now already counts.
                if (ci.IsInUnlockProcess)
                {
                    if(ci.CanOpenTime > OUtility.NowMilliSec)
                    {
                        continue;
                    }

                    return true;
                }
            }
        }

        return false;
    }

    public ChestInfo GetChestCanOpen()
    {
        Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
        if (localPlayer != null)
        {
            // Uses the same test as IsAnyChestCanOpen and returns the first ready chest in list
            // order.
            foreach (ChestInfo ci in localPlayer.ChestList)
            {
                if (ci.IsInUnlockProcess)
                {
                    if (ci.CanOpenTime > OUtility.NowMilliSec)
                    {
                        continue;
                    }

                    return ci;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 开箱子免费折扣
    /// </summary>
    /// <param name="timePecent">剩余的时间百分比</param>
    public float GetChestEconomy(float timePecent)
    {
        // Each row covers the half-open range (min, max]. With a row of min 0 and max 50, an input
        // of 30 returns that row's costDiscount, while exactly 0 does not match it. No match
        // returns 1.
        int totleCount = m_chestEconomyList.Count;
        for (int i = 0; i < totleCount; i++)
        {
            if (timePecent <= m_chestEconomyList[i].max && timePecent > m_chestEconomyList[i].min)
            {
                return m_chestEconomyList[i].costDiscount;
            }
        }

        return 1;
    }
  
}
