/*
 * Tracks a player's general inventory as counted items keyed by item id, along with boost and
 * spell slot counts. ModItem adds or removes counts and drops items that reach zero. The static
 * helpers then bring the player's golf bag in line with the inventory, either copying an equipped
 * item's new count or removing it once none are left. EquipSpell and EquipBoost check equipped
 * state, ownership, skill unlock and free slots, in that order, before loading or unloading the
 * bag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.velmevel.proto;

public class GeneralInventoryInfo
{
    public GeneralInventoryInfo()
    {
        Items = new Dictionary<string, ProtoGameThingInfo>();
        BoostSlots = 0;
        SpellSlots = 0;
    }

    public int BoostSlots { get; set; }
    public int SpellSlots { get; set; }
    public Dictionary<string, ProtoGameThingInfo> Items { get; set; }

    /// <summary>
    /// count is a signed change applied to the item's stored count.
    /// </summary>
    public void ModItem(string itemKey, GameThing gameThing, int count)
    {
        if (string.IsNullOrEmpty(itemKey))
        {
            Debug.LogError("DataGeneralInventory.ModItem() itemKey is null!");
            return;
        }

        if (Items.ContainsKey(itemKey))
        {
            ProtoGameThingInfo item = Items[itemKey];
            item.Count += count;

            // An item whose count falls to zero or below is removed, so Items never holds empty
            // entries; 3 held plus -5 removes it.
            if (item.Count <= 0)
            {
                Items.Remove(itemKey);
            }
        }
        else
        {
            // A zero or negative change for an item not held is dropped instead of creating a
            // negative entry.
            if (count <= 0)
                return;

            ProtoGameThingInfo item = new ProtoGameThingInfo();
            item.GameThing = gameThing;
            item.Count = count;
            item.Key = itemKey;
            Items.Add(itemKey, item);
        }
    }

    /// <summary>
    /// Gives null for a null key or an item not held.
    /// </summary>
    public ProtoGameThingInfo GetItem(string itemKey)
    {
        if (HasItem(itemKey))
        {
            return Items[itemKey];
        }

        return null;
    }

    public bool HasItem(string itemKey)
    {
        // Dictionary.ContainsKey throws on a null key, so null is answered here first.
        if (null == itemKey)
            return false;

        return Items.ContainsKey(itemKey);
    }

    /// <summary>
    /// Does nothing when the boost is not equipped; otherwise copies the inventory count into the
    /// bag, or removes the boost from the bag when the inventory has none. Run it after ModItem so
    /// the new count is seen.
    /// </summary>
    public static void UpdateBoost(string ballId, Player dataPlayer)
    {
        if (null == dataPlayer)
            return;

        BoostInfo boost = dataPlayer.GolfBag.GetBoostInfo(ballId);
        if (null != boost)
        {
            ProtoGameThingInfo thing = dataPlayer.GeneralInventoryInfo.GetItem(ballId);
            if (null != thing && thing.Count > 0)
            {
                boost.Quantity = thing.Count;
            }
            else
            {
                dataPlayer.GolfBag.Boosts.Remove(boost);
            }
        }
    }

    /// <summary>
    /// Same syncing as UpdateBoost, for an equipped spell and the bag's spell list.
    /// </summary>
    public static void UpdateSpell(string spellId, Player dataPlayer)
    {
        if (null == dataPlayer)
            return;

        SpellInfo spell = dataPlayer.GolfBag.GetSpellInfo(spellId);
        if (null != spell)
        {
            ProtoGameThingInfo thing = dataPlayer.GeneralInventoryInfo.GetItem(spellId);
            if (null != thing && thing.Count > 0)
            {
                spell.Quantity = thing.Count;
            }
            else
            {
                dataPlayer.GolfBag.Spells.Remove(spell);
            }
        }
    }

    /// <summary>
    /// With unload set the spell is taken out of the bag; otherwise it is added with its whole
    /// inventory count. The first failed check is returned as an ErrorCode, and Success when all
    /// pass.
    /// </summary>
    public static ErrorCode EquipSpell(Player dataPlayer, string spellId, bool unload)
    {
        ErrorCode error = ErrorCode.Success;

        SpellInfo spell = dataPlayer.GolfBag.GetSpellInfo(spellId);
        if (unload)
        {
            if (null == spell)
                return ErrorCode.PlayerGolfBagSpellNotEquipped;
            
            dataPlayer.GolfBag.Spells.Remove(spell);
        }
        else
        {
            if (null != spell)
                return ErrorCode.PlayerGolfBagSpellEquipped;

            ProtoGameThingInfo thing = dataPlayer.GeneralInventoryInfo.GetItem(spellId);
            // Having none of the spell in inventory blocks equipping.
            if (null == thing)
                return ErrorCode.PlayerInventoryItemNotEnough;

            Spell spellTemplate = GameEngine.SpellMgr.GetSpellTemplate(spellId);
            // A spell tied to a skill needs that skill at UnlockSkillLevel or above; a skill the
            // player lacks counts as not reached.
            if (!string.IsNullOrEmpty(spellTemplate.UnlockSkillId))
            {
                SkillInfo skillInfo = dataPlayer.GetSkillInfo(spellTemplate.UnlockSkillId);
                if (null == skillInfo || skillInfo.Level < spellTemplate.UnlockSkillLevel)
                    return ErrorCode.SkillInfoUnlockLevelNotReach;
            }

            // The limit is the config base plus skill bonuses from GetMaxEquipSlot; with 2 slots
            // and 2 spells equipped, PlayerGolfBagFull is returned.
            int MaxEquipSlot = dataPlayer.GetMaxEquipSlot(GameThing.Spell);
            if (dataPlayer.GolfBag.Spells.Count >= MaxEquipSlot)
                return ErrorCode.PlayerGolfBagFull;

            dataPlayer.GolfBag.AddSpell(spellId, thing.Count);
        }

        return error;
    }

    /// <summary>
    /// Runs the same checks in the same order as EquipSpell against boosts and the boost template,
    /// returning the same spell-named codes for already equipped and not equipped.
    /// </summary>
    public static ErrorCode EquipBoost(Player dataPlayer, string boostId, bool unload)
    {
        ErrorCode error = ErrorCode.Success;

        BoostInfo boost = dataPlayer.GolfBag.GetBoostInfo(boostId);
        if (unload)
        {
            if (null == boost)
                return ErrorCode.PlayerGolfBagSpellNotEquipped;

            dataPlayer.GolfBag.Boosts.Remove(boost);
        }
        else
        {
            if (null != boost)
                return ErrorCode.PlayerGolfBagSpellEquipped;

            ProtoGameThingInfo thing = dataPlayer.GeneralInventoryInfo.GetItem(boostId);
            if (null == thing)
                return ErrorCode.PlayerInventoryItemNotEnough;

            Shared.Golf.BallBoost boostTemplate = GameEngine.BallBoostMgr.GetBoostTemplate(boostId);
            if (!string.IsNullOrEmpty(boostTemplate.UnlockSkillId))
            {
                SkillInfo skillInfo = dataPlayer.GetSkillInfo(boostTemplate.UnlockSkillId);
                if (null == skillInfo || skillInfo.Level < boostTemplate.UnlockSkillLevel)
                    return ErrorCode.SkillInfoUnlockLevelNotReach;
            }

            int MaxEquipSlot = dataPlayer.GetMaxEquipSlot(GameThing.Boost);
            if (dataPlayer.GolfBag.Boosts.Count >= MaxEquipSlot)
                return ErrorCode.PlayerGolfBagFull;

            dataPlayer.GolfBag.AddBoost(boostId, thing.Count);
        }

        return error;
    }
}
