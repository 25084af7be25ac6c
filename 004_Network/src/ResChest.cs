/*
 * Holds one chest definition read from a spreadsheet row, with getter methods for its fields and
 * two methods that play its flip and open sounds through SoundMgr on the player channel.
 */
using Shared;
using UnityEngine;

public class ResChest
{
    private string m_chestId;
    private int m_lootCoinMin;
    private int m_lootCoinMax;
    private string m_normalLoot;
    private int m_lootCount;
    private int m_costTime;
    private string m_prefab;
    private string m_chestNameLocTag;
    private string m_chestFlipSound;
    private string m_chestOpenSound;
    private int m_costGem;

    public ResChest()
    {
    }
    /// <summary>
    /// The id is the dictionary key ChestMgr uses to look up definitions for player chest
    /// instances.
    /// </summary>
    public string GetChestId() 
    {
        return m_chestId;
    }

    public string GetNormalLoot()
    {
        return m_normalLoot;
    }

    public int GetLootCoinMin()
    {
        return m_lootCoinMin;
    }

    public int GetLootCoinMax()
    {
        return m_lootCoinMax;
    }

    public int GetCostGem()
    {
        return m_costGem;
    }

    public int GetLootCount()
    {
        return m_lootCount;
    }

    public int GetCostTime()
    {
        return m_costTime;
    }

    public string GetPrefab()
    {
        return m_prefab;
    }

    /// <summary>
    /// ChestMgr passes this tag through localization before the reward view is shown.
    /// </summary>
    public string GetChestNameLocTag()
    {
        return m_chestNameLocTag;
    }

    public void PlayFlipSound()
    {
        // An empty or missing sound name in the row means no sound is played and nothing is
        // logged.
        if (!string.IsNullOrEmpty(m_chestFlipSound))
        {
            Debug.Log("PlayFlipSound!");
            GameEngine.SoundMgr.PlaySound(m_chestFlipSound, AudioChannel.Channel.Player);
        }
    }

    public void PlayOpenSound()
    {
        if (!string.IsNullOrEmpty(m_chestOpenSound))
        {
            Debug.Log("PlayOpenSound!");
            GameEngine.SoundMgr.PlaySound(m_chestOpenSound, AudioChannel.Channel.Player);
        }
    }

    public void Load(SpreadsheetReader sr, int row)
    {
        // Column names must match the sheet headers exactly, and Chest Id must be unique across
        // sheets because ChestMgr adds it to a dictionary.
        m_chestId = sr.GetString("Chest Id", row);
        m_normalLoot = sr.GetString("Normal Loot", row);
        m_costTime = sr.GetInt("Cost Time", row);
        m_lootCount = sr.GetInt("Loot Count", row);
        m_lootCoinMin = sr.GetInt("Loot Coin Min", row);
        m_lootCoinMax = sr.GetInt("Loot Coin Max", row);
        m_prefab = sr.GetString("Chest Prefab", row);
        m_chestNameLocTag = sr.GetString("Name LocTag", row);
        m_chestFlipSound = sr.GetString("Chest Flip Sound", row);
        m_chestOpenSound = sr.GetString("Chest Open Sound", row);
        m_costGem = sr.GetInt("Cost Gem", row);
    }
}
