/*
 * Static helpers that turn received message objects into the client's own player, stats, currency,
 * golf bag, club and general inventory, chest, mastery and skill types. Most start from a fresh
 * object and copy a field only when the message marks it as specified, leaving a default
 * otherwise. Response readers such as HttpPktPlayerGetPlayerRsp and HttpPktGameDataNty call them
 * from LoadMessage, so the defaults chosen here are what callers see for absent fields.
 * GetPlayerStats also reports a game-count event as a side effect.
 */
using System;

using net.velmevel.proto;

public class HttpPktPlayerConvert
{
	public HttpPktPlayerConvert ()
	{
	}

	public static PlayerInfo GetPlayerInfo(MemPlayerInfo rsp)
	{
		// A null rsp yields a default PlayerInfo; the score field is stored in Power.
		PlayerInfo info = new PlayerInfo();
		if (rsp != null) {
			if (rsp.avatarNameSpecified) { info.AvatarName = rsp.avatarName; }
			if (rsp.characterIdSpecified) { info.CharacterId = rsp.characterId; }
			if (rsp.nameSpecified) { info.UserName = rsp.name; }
			if (rsp.levelSpecified) { info.Level = rsp.level; }
			if (rsp.scoreSpecified) { info.Power = rsp.score; }
			if (rsp.xpSpecified) { info.Xp = rsp.xp; }
		    if (rsp.vipPointsSpecified) { info.VipPoints = rsp.vipPoints; }
		    if (rsp.skillPointSpecified) { info.SkillPoint = rsp.skillPoint; }
			if (rsp.userMessageSpecified) { info.UserMessage = rsp.userMessage; }
			if (rsp.liveGamesSpecified) { info.LiveGames = rsp.liveGames; }
			if (rsp.socialPointSpecified) { info.SocialPoint = rsp.socialPoint; }
			if (rsp.socialLevelSpecified) { info.SocialLevel = rsp.socialLevel; }
			if (rsp.heartsSpecified) { info.Hearts = rsp.hearts; }
		}
		return info;
	}
	
	public static PlayerStats GetPlayerStats(MemPlayerStats rsp)
	{
		PlayerStats stats = new PlayerStats();
		if (rsp != null) {
			if (rsp.gamesWonSpecified) { stats.GamesWon = rsp.gamesWon; }
			if (rsp.gamesLostSpecified) { stats.GamesLost = rsp.gamesLost; }
			if (rsp.tournamentsWonSpecified) { stats.TournamentsWon = rsp.tournamentsWon; }
			if (rsp.longestWinStreakSpecified) { stats.LongestWinStreak = rsp.longestWinStreak; }
			if (rsp.gamesUnderParSpecified) { stats.GamesUnderPar = rsp.gamesUnderPar; }
			if (rsp.holesInOneSpecified) { stats.HolesInOne = rsp.holesInOne; }
			// Fires on every non-null conversion and reports won plus lost as one count, so 3 won
			// and 2 lost send quantity "5".
			OBi.TraceEvent("game_played", OBi.BuildDict(new string[] { "quantity", (stats.GamesWon + stats.GamesLost).ToString() }));
		}
		return stats;
	}
	
	public static Currency GetCurrency(MemCurrency rsp)
	{
		// A null rsp or a null list gives an empty Currency.
		Currency currency = new Currency();
		if (rsp != null && rsp.currencies != null) {
			// Position i updates (CurrencyType)i, so the order of the list decides which type each
			// amount goes to.
			for (int i = 0; i < rsp.currencies.Count; ++i) {
				currency.UpdateCurrency((CurrencyType)i, rsp.currencies[i]);
			}
		}
		return currency;
	}

	public static ProtoGameThingInfo GetReward(GameThingInfo info)
	{
		// Defaults are set first, so any field that LoadFromProto doesn't set reads as 0 or empty.
		ProtoGameThingInfo reward = new ProtoGameThingInfo();
		reward.GameThing = 0;
		reward.Key = string.Empty;
		reward.Count = 0;
		reward.LoadFromProto(info);
		return reward;
	}
	
	public static GolfBagInfo GetGolfBag(MemGolfBag rsp)
	{
		GolfBagInfo info = new GolfBagInfo();
		if (rsp != null) {
			//process club;
			if (rsp.clubInfo != null) {
				string clubId = string.Empty;
				int clubLevel = 0;
				Rarity clubRarity = new Rarity();
				int clubGameLost = 0, clubGameWon = 0;

				if (rsp.clubInfo.clubIdSpecified) clubId = rsp.clubInfo.clubId;
				if (rsp.clubInfo.levelSpecified) clubLevel = rsp.clubInfo.level;
				if (rsp.clubInfo.raritySpecified) clubRarity = rsp.clubInfo.rarity;
				if (rsp.clubInfo.gameLostSpecified) clubGameLost = rsp.clubInfo.gameLost;
				if (rsp.clubInfo.gameWonSpecified) clubGameWon = rsp.clubInfo.gameWon;

				// The club is applied only when it has a non-empty id; otherwise info.Club keeps
				// whatever GolfBagInfo gave it.
				if (!string.IsNullOrEmpty(clubId)) {
					info.Club.ClubId = clubId;
					info.Club.Level = clubLevel;
					info.Club.Rarity = clubRarity;
					info.Club.GameLost = clubGameLost;
					info.Club.GameWon = clubGameWon;
				}
			}

			// process boost
			if (rsp.boostInfo != null) {
				for (int i = 0; i < rsp.boostInfo.Count; ++i) {
					string boostId = string.Empty;
					int quantity = 0;

					if (rsp.boostInfo[i].boostIdSpecified) boostId = rsp.boostInfo[i].boostId;
					if (rsp.boostInfo[i].quantitySpecified) quantity = rsp.boostInfo[i].quantity;

					// Boosts with no id or with a quantity of 0 or less are dropped; for example,
					// a boost with quantity 0 is skipped.
					if (!string.IsNullOrEmpty(boostId) && quantity > 0) {
						BoostInfo boostInfo = new BoostInfo();
						boostInfo.BoostId = boostId;
						boostInfo.Quantity = quantity;
						info.Boosts.Add(boostInfo);
					}
				}
			}

			// process spell
			if (rsp.spellInfo != null) {
				for (int i = 0; i < rsp.spellInfo.Count; ++i) {
					string spellId = string.Empty;
					int quantity = 0;

					if (rsp.spellInfo[i].spellIdSpecified) spellId = rsp.spellInfo[i].spellId;
					if (rsp.spellInfo[i].quantitySpecified) quantity = rsp.spellInfo[i].quantity;

					// Spells use the same filter as boosts: each needs an id and a positive
					// quantity.
					if (!string.IsNullOrEmpty(spellId) && quantity > 0) {
						SpellInfo spellInfo = new SpellInfo();
						spellInfo.SpellId = spellId;
						spellInfo.Quantity = quantity;
						info.Spells.Add(spellInfo);
					}
				}
			}
		}
		
		return info;
	}
	
	public static ClubInventoryInfo GetClubInventory(MemClubInventory clubInventory)
	{
		ClubInventoryInfo info = new ClubInventoryInfo();
		
		// A null inventory, a null list or an empty list all return an empty ClubInventoryInfo.
		if (clubInventory == null || clubInventory.clubs == null || clubInventory.clubs.Count <= 0) {
			return info;
		}
		
		foreach (var club in clubInventory.clubs) {
			// Clubs without an id are skipped entirely.
			if (!club.clubIdSpecified) {
				continue;
			}
			
			ClubInfo clubInfo = new ClubInfo();
			clubInfo.ClubId = club.clubId;
			clubInfo.Level = club.levelSpecified ? club.level : 0;
			// An unspecified level becomes 0 and an unspecified rarity becomes RarityCommon.
			clubInfo.Rarity = club.raritySpecified ? club.rarity : Rarity.RarityCommon;
			// Unlike level and rarity, the win and loss counts are read without checking whether
			// they were specified.
			clubInfo.GameLost = club.gameLost;
			clubInfo.GameWon = club.gameWon;
			
			info.AddClub(clubInfo);
		}
		
		return info;
	}
	
	// 将GeneralInventory数据结构转换成GeneralInventoryInfo
	public static GeneralInventoryInfo GetGeneralInventoryInfo(MemGeneralInventory generalInventory)
	{
		// Returns an empty info for a null inventory or a null or empty item list; items without a
		// key are skipped, and the rest are added under their key.
		GeneralInventoryInfo info = new GeneralInventoryInfo();
		
		if (generalInventory == null || generalInventory.items == null || generalInventory.items.Count <= 0) {
			return info;
		}
		
		foreach (var item in generalInventory.items) {
			if (!item.keySpecified) {
				continue;
			}
			
			info.Items.Add(item.key, new ProtoGameThingInfo(item));
		}
		return info;
	}

	public static ChestInfo GetChestInfo(net.velmevel.proto.ChestInfo chestInfo)
	{
		ChestInfo info = new ChestInfo();
		// Unspecified fields become 0 or an empty string.
		info.CanOpenTime = chestInfo.canOpenTimeSpecified ? chestInfo.canOpenTime : 0;
		info.ChestId = chestInfo.chestIdSpecified ? chestInfo.chestId : string.Empty;
		info.Slot = chestInfo.slotSpecified ? chestInfo.slot : 0;
		return info;
	}

	public static MasteryInfo GetMasteryInfo(MemMastery mastery)
	{
		// An unspecified level defaults to 1, unlike the 0 used in GetSkill and GetClubInventory;
		// point defaults to 0 and course id to empty.
		MasteryInfo info = new MasteryInfo(
			mastery.courseIdSpecified ? mastery.courseId : string.Empty,
            mastery.levelSpecified ? mastery.level : 1,
            mastery.pointSpecified ? mastery.point : 0);

		return info;
	}

	public static SkillInfo GetSkill(MemSkill memSkill)
	{
		SkillInfo skill = new SkillInfo();
		// An unspecified id becomes empty and an unspecified level becomes 0.
		skill.SkillId = memSkill.skillIdSpecified ? memSkill.skillId : string.Empty;
		skill.Level = memSkill.levelSpecified ? memSkill.level : 0;

		return skill;
	}
}
