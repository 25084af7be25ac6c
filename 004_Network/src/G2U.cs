/*
 * Converts game-side objects such as players, currency, courses, rewards and bets into UI model
 * objects, and pushes them to MainUI screens. Every G2U method is static and reads GameEngine
 * managers and the local player. Most of them build a fresh UI object and either return it or pass
 * it to a MainUI view. SetGolfRewards is the exception: it applies match results to the local
 * player while recording before-and-after values, and stores the report in a static field that
 * CreateUIReportInfo returns afterwards, so it must run first. GamePanelMessage pools message
 * items: Append pushes the shown items upward and starts a new one, and each frame deactivated
 * items go back into a cache for reuse.
 */
using System.Collections.Generic;
using UnityEngine;
using net.velmevel.proto;
using Shared.Golf;

// G2U: Game To UI Conversion
// Converts the Game Model into the UI Model.
internal class G2U
{
	/// <summary>
	/// Holds the last report built by SetGolfRewards. It is null until that method completes once,
	/// and each later call replaces it rather than merging into it.
	/// </summary>
	private static UIReportInfo s_rewardReport = null;

	/// <summary>
	/// Selects which red-point markers AddBadge and RemoveBadge touch. BT_NONE matches no case in
	/// either switch, so passing it does nothing.
	/// </summary>
	public enum BadgeType
	{
		BT_NONE 		= 0,
		BT_FRIEND 		= 1,
		BT_FRIEND_REQUEST	= 2,
		BT_FOLLOWER 	= 3,
		BT_LIVE_GAME 	= 4,
	}

	#region UI APIs
	/// <summary>
	/// Requires golfBag to be non-null whenever player.Info is set, because Convert2UIPlayerInfo
	/// reads golfBag.Club. Besides refreshing the views, it closes the name edit dialog and shows
	/// the localized name-change OK message.
	/// </summary>
	public static void SetPlayerInfo(Player player,GolfBagInfo golfBag)
	{
		MainUI.GameMain.SetPlayerInfo(Convert2UIPlayerInfo(player, golfBag));
		MainUI.ProfileMe.SetUserName(player.Info.UserName);
        MainUI.EditName.CloseDialog();
		MainUI.MessageBox.AddText(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_OK"),
			UIUtility.GetLocal("OK"));
	}

    public static void UpdatePlayerInfo()
	{
	}

    /// <summary>
    /// A null currency still yields an unfilled UICurrency from Convert2UICurrency, so the title
    /// bar is handed an object rather than null.
    /// </summary>
    public static void SetCurrency(Currency currency)
    {
		MainUI.ResourceTitle.SetCurrency(Convert2UICurrency(currency));
	}

	public static void UpdateCourses()
	{
		MainUI.CourseSelect.SetCourses(U2G.GetCourses());
	}

	/// <summary>
	/// Only a name that starts with "User.", is exactly as long as "User.10000000000" (16
	/// characters) and has a remainder that long.TryParse accepts is rewritten. For example,
	/// "User.10000000042" gives the remainder "10000000042", and subtracting 10000000000 gives
	/// "Player42". Any other name is returned unchanged.
	/// </summary>
	public static string CoverToUIPlayerName(PlayerInfo playerInfo)
	{
		var userName = playerInfo.UserName;
		int index = userName.IndexOf ("User.");
		if (userName.Length == "User.10000000000".Length && index == 0) {
			string sub = userName.Substring ("User.".Length);
			long numericName = 0L;
			if (long.TryParse (sub, out numericName)) {
				// The subtraction maps the base value to zero, so "User.10000000000" becomes
				// "Player0".
				userName = "Player" + (numericName - 10000000000L);
			}
		}
		return userName;
	}

	/// <summary>
	/// Always returns a new object. It stays unfilled when player or its Info is null. Otherwise
	/// player.Stats and golfBag.Club are dereferenced directly, so both must be non-null.
	/// </summary>
	public static UIPlayerInfo Convert2UIPlayerInfo(Player player,GolfBagInfo golfBag)
	{
		var uiPlayerInfo = new UIPlayerInfo ();
		// Do not update uiPlayerInfo if player is null.
		var playerInfo = player != null ? player.Info : null;
		if (playerInfo != null) {
            uiPlayerInfo.UserId = player.UserId;
            uiPlayerInfo.UserName = playerInfo.UserName;
			uiPlayerInfo.UserMessage = playerInfo.UserMessage;
			uiPlayerInfo.AvatarName = playerInfo.AvatarName;
			uiPlayerInfo.GolferModel = string.Empty;
			// If the character lookup fails, GolferModel keeps the string.Empty assigned just
			// above, so the UI never receives null here.
			var ch = GameEngine.CharacterMgr.GetCharacter (playerInfo.CharacterId);
			if (ch != null) {
				uiPlayerInfo.GolferModel = ch.ViewerModel;
			}
			uiPlayerInfo.Level = playerInfo.Level;
			uiPlayerInfo.Rank = playerInfo.Rank;
			uiPlayerInfo.Xp = playerInfo.Xp;
			uiPlayerInfo.XpProgress = playerInfo.XpProgress;
			// The Power value is also what Convert2UIRollInfo passes as power.
			uiPlayerInfo.Score = playerInfo.Power; // The score on the profile page is actually the player's power.
			uiPlayerInfo.VIP = playerInfo.VipLevel;
			uiPlayerInfo.LiveGames = playerInfo.LiveGames;
			uiPlayerInfo.GolferClub = golfBag.Club.ClubId;
			uiPlayerInfo.ClubWon = golfBag.Club.GameWon;
			uiPlayerInfo.ClubLost = golfBag.Club.GameLost;
			uiPlayerInfo.SocialPoint = playerInfo.SocialPoint;
	        uiPlayerInfo.SocialLevel = playerInfo.SocialLevel;
	        uiPlayerInfo.FollowingQuantity = player.FollowingQuantity;
	        uiPlayerInfo.FollowMeQuantity = player.FollowMeQuantity;
	        uiPlayerInfo.Hearts = playerInfo.Hearts;
	        uiPlayerInfo.MatchesWon = player.Stats.GamesWon;
	        // Derived as wins plus losses; for example, 12 won and 8 lost gives 20. The Rank value
	        // is copied again into WorldRanking below.
	        uiPlayerInfo.MatchesAll = player.Stats.GamesWon + player.Stats.GamesLost;
	        uiPlayerInfo.WorldRanking = playerInfo.Rank;
	        uiPlayerInfo.TourmanmentsWon = player.Stats.TournamentsWon;
	        uiPlayerInfo.LongestWinStreak = player.Stats.LongestWinStreak;
	        uiPlayerInfo.TotalMatchesUnderPar = player.Stats.GamesUnderPar;
	        uiPlayerInfo.TotalHoleInOnes = player.Stats.HolesInOne;
	        uiPlayerInfo.AnotherOne = 0;
		}
		return uiPlayerInfo;
	}

    /// <summary>
    /// Copies only Cash and BetCoin. A null input gives an unfilled UICurrency and never null.
    /// </summary>
    public static UICurrency Convert2UICurrency(Currency inCurrency)
    {
        var retCurrency = new UICurrency ();
        if (inCurrency != null) {
            retCurrency.Cash = inCurrency.Cash;
			retCurrency.BetCoin = inCurrency.BetCoin;
        }
        return retCurrency;
    }

	/// <summary>
	/// Builds a locked card only from fixed literals and reads no course data. courseId,
	/// requireLevel and the mastery fields keep whatever UICourseItemInfo starts with.
	/// </summary>
	public static UICourseItemInfo Convert2UITournamentCourseItemInfo()
	{
		UICourseItemInfo retUIItemInfo = new UICourseItemInfo();

		int curBetCoin = 0;
		if (GameEngine.PlayerMgr.LocalPlayer != null) {
			curBetCoin = GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin;
		}

		retUIItemInfo.bg = "card_castle";
		retUIItemInfo.courseName = "Coming Soon";
		retUIItemInfo.enableBalls = true;
		retUIItemInfo.enableSpells = true;
		retUIItemInfo.unlocked = false;
		retUIItemInfo.entryCoinCost = 10000;
		retUIItemInfo.rewardCoin = 20000;
		retUIItemInfo.par = 99;
		retUIItemInfo.holes = 20;
		retUIItemInfo.playerOnline = 99;
		retUIItemInfo.courseIcon = "badge_castle";

		return retUIItemInfo;
	}

	/// <summary>
	/// A null info returns an unfilled card. LocalPlayer is null-checked only for the coin read.
	/// Inside the info branch it is dereferenced directly, so a non-null info requires a local
	/// player.
	/// </summary>
	public static UICourseItemInfo Convert2UICourseItemInfo(CourseInfo info)
    {
        var retUIItemInfo = new UICourseItemInfo();
		int curBetCoin = 0;
		if (GameEngine.PlayerMgr.LocalPlayer != null) {
			curBetCoin = GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin;
		}
		
		if (info != null) {
			retUIItemInfo.bg = info.CourseUIBG;
			retUIItemInfo.courseId = info.CourseId;
			retUIItemInfo.courseName = UIUtility.GetLocal(info.CourseDisplayTag);
			retUIItemInfo.enableBalls = true;
			retUIItemInfo.enableSpells = true;
			retUIItemInfo.requireLevel = info.RequirePlayerLevel;
			// The comparison includes equality: at level 5 a course that requires 5 is unlocked,
			// while at level 4 it is not.
			retUIItemInfo.unlocked = GameEngine.PlayerMgr.LocalPlayer.Info.Level >=
				retUIItemInfo.requireLevel;
			retUIItemInfo.difficultyDesc = info.DifficultyLevelDesc;
			retUIItemInfo.entryCoinCost = info.Cost;
			retUIItemInfo.rewardCoin = info.Payout;
			retUIItemInfo.par = info.Par;
			retUIItemInfo.holes = info.NumHoles;
			// Unity's integer Random.Range excludes the maximum, so this is a value from 0 to
			// 9999, drawn again on every conversion.
			retUIItemInfo.playerOnline = Random.Range(0, 10000);
			retUIItemInfo.courseIcon = info.CourseUIIcon;
			retUIItemInfo.frontCourseId = info.FrontCourseId;

			// Progress comes from the player's record, and the definition comes from MasteryMgr
			// for the player's current level. If a definition exists, the card shows Point against
			// requireCount. If none exists, masteryMax is set and the point fields stay unset.
			// With no progress record, every mastery field stays unset.
			var masteryInfo = GameEngine.PlayerMgr.LocalPlayer.GetMastery(info.CourseId);
			if(masteryInfo != null) {
				var mastery = GameEngine.MasteryMgr.GetMasteries(info.CourseId, masteryInfo.Level);
				retUIItemInfo.masteryLevel = masteryInfo.Level;
				if(mastery != null) {
					retUIItemInfo.masteryNeedPoints = mastery.requireCount;
					retUIItemInfo.masteryPoint = masteryInfo.Point;
				} else {
					retUIItemInfo.masteryMax = true;
				}
			}
		}

        return retUIItemInfo;
    }

    /// <summary>
    /// A null player gives an empty UIRoleInfo. The followers value is read from
    /// GameEngine.FollowMgr, not from the player passed in.
    /// </summary>
    public static UIRoleInfo Convert2UIRollInfo(Player player)
    {
        UIRoleInfo roleInfo = new UIRoleInfo();
        if (player != null)
        {
            roleInfo.roleModel = GameEngine.CharacterMgr.GetViewerModel(player.Info.CharacterId);
            roleInfo.roleClub = player.GolfBag.Club.ClubId;
            roleInfo.name = player.Info.UserName;
            roleInfo.iconStr = player.Info.AvatarName;
            roleInfo.power = player.Info.Power;
            roleInfo.rank = player.Info.Rank;
            roleInfo.followers = GameEngine.FollowMgr.GetFollowerCount();
	        roleInfo.playerId = player.UserId;
	        roleInfo.level = player.Info.Level;
	        roleInfo.winMatches = player.Stats.GamesWon;
			roleInfo.matches = player.Stats.GamesWon + player.Stats.GamesLost;
        }
        return roleInfo;
    }

	/// <summary>
	/// A null input returns null, and callers add that null to their lists as is. Defaults are the
	/// enum name as name, an empty icon and showPlus false. The switch then overrides these per
	/// GameThing. Kinds not listed keep the defaults and leave uiType unset.
	/// </summary>
	public static UIRewardThingInfo Convert2UIRewardThingInfo(ProtoGameThingInfo rewardInfo)
	{
		if (rewardInfo == null) {
			return null;
		}
		UIRewardThingInfo retInfo = new UIRewardThingInfo ();
		retInfo.id = rewardInfo.Key;
		retInfo.count = rewardInfo.Count;
		retInfo.baseType = rewardInfo.GameThing;
		retInfo.name = rewardInfo.GameThing.ToString ();
		retInfo.showPlus = false;
		retInfo.icon = string.Empty;

		// Key is read per kind: a template id for boosts and spells, a club id, or a character id.
		// The currency cases ignore it, which lets SetGolfBetRewards build a reward with only
		// Count and GameThing.
		switch (rewardInfo.GameThing) {
		case GameThing.CurrencyCash:
		case GameThing.CurrencyCoin:
		case GameThing.CurrencyBetCoin:
		case GameThing.CurrencyLootLimit: {
				retInfo.uiType = UIRewardType.Coin;
				var iconName = UIUtility.GetCurrencyIcon(rewardInfo.GameThing);
				retInfo.uiType = UIRewardType.Coin;
				retInfo.name = iconName.name;
				retInfo.icon = iconName.icon;
				break;
			}

		case GameThing.BallBoost: {
				retInfo.uiType = UIRewardType.Item;
				// If the template lookup fails, the item keeps the enum-name default and the empty
				// icon.
				var boostInfo = GameEngine.BallBoostMgr.GetBoostTemplate (rewardInfo.Key);
				if(boostInfo != null) {
					retInfo.name = UIUtility.GetLocal(boostInfo.DisplayName);
					retInfo.icon = boostInfo.DisplayIcon;
				}
				break;
			}

		case GameThing.PlayerSpell: {
				retInfo.uiType = UIRewardType.Item;
				var boostInfo = GameEngine.SpellMgr.GetSpellTemplate (rewardInfo.Key);
				if(boostInfo != null) {
					retInfo.name = UIUtility.GetLocal(boostInfo.SpellName);
					retInfo.icon = boostInfo.IconName;
				}
				break;
			}

		case GameThing.GolfClub: {
				retInfo.uiType = UIRewardType.Club;
				retInfo.name = GameEngine.ClubMgr.GetDisplayName(rewardInfo.Key);
				// For clubs the key itself serves as the model string; for avatars below, the key
				// is resolved to a viewer model.
				retInfo.modelStr = rewardInfo.Key;
				break;
			}

		case GameThing.Avatar: {
				retInfo.uiType = UIRewardType.Avater;
				retInfo.name = GameEngine.CharacterMgr.GetDisplayName (rewardInfo.Key);
				retInfo.modelStr = GameEngine.CharacterMgr.GetViewerModel (rewardInfo.Key);
				break;
			}
		}

		return retInfo;
	}

	/// <summary>
	/// Accepts only GolfClub rewards; anything else, or null, returns null. If CreateClub returns
	/// null, a non-null UIClubInfo is still returned with its fields unset.
	/// </summary>
	public static UIClubInfo Convert2UIClubInfo(ProtoGameThingInfo rewardInfo)
    {
		if (rewardInfo == null || (rewardInfo.GameThing != GameThing.GolfClub)) {
			return null;
		}
		UIClubInfo uiClubInfo = new UIClubInfo();
		Shared.Golf.GolfClub golfClub = GameEngine.ClubMgr.CreateClub(rewardInfo.Key);
		if (golfClub != null)
		{
			uiClubInfo.clubId = rewardInfo.Key;
			// Each stat is rescaled by fixed constants. For example, PowerFactor 0.4 gives 0.8,
			// SpinFrictionFactor 0.5 gives (0.75+0.5)/1.25 = 1.0, TimePerShot 3 gives 1.5, and
			// HandleFactor 1 gives 0.5.
			uiClubInfo.power = golfClub.Stats.PowerFactor / 0.5f;
			uiClubInfo.spin = (0.75f + golfClub.Stats.SpinFrictionFactor) / 1.25f;
			uiClubInfo.time = golfClub.Stats.TimePerShot / 2f;
			uiClubInfo.durability = golfClub.Stats.HandleFactor / 2f;
			uiClubInfo.clubName = golfClub.DisplayName;
		}
        return uiClubInfo;
    }

	/// <summary>
	/// Returns null for a non-avatar, a null input, or a key with no viewer model. A non-null
	/// result therefore always carries modelStr, and characterId is set only after that check.
	/// </summary>
	public static UICharacterInfo Convert2UICharacterInfo(ProtoGameThingInfo info)
    {
		if (info == null || (info.GameThing != GameThing.Avatar)) {
			return null;
		}
        var retInfo = new UICharacterInfo();
		retInfo.modelStr = GameEngine.CharacterMgr.GetViewerModel(info.Key);
        if (retInfo.modelStr == null) {
            return null;
        }
        retInfo.characterId = info.Key;
        return retInfo;
    }

	/// <summary>
	/// Returns early without touching s_rewardReport when there is no local player or no response,
	/// so CreateUIReportInfo keeps returning the previous report. The coin total is the base plus
	/// every bonus. For example, base 500 with bonuses of 100 and 50 gives 650, and that total is
	/// added to BetCoin only on a win, while baseCoin stays 500.
	/// </summary>
	public static void SetGolfRewards(HttpPlayerGolfRewardsRsp rewardRsp)
	{
		Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
		if (localPlayer == null) {
			return;
		}

		if (rewardRsp == null) {
			return;
		}

		UIReportInfo reportInfo = new UIReportInfo ();
		reportInfo.isWinner = rewardRsp.IsWin;
		reportInfo.baseCoin = rewardRsp.BaseRewardCoin;
		int totalCoin = rewardRsp.BaseRewardCoin;
		if (rewardRsp.ExtraBonus != null)
		{
			reportInfo.bonusInfo = new List<UIReportBonusInfo> ();
			foreach (ExtraBonus bonus in rewardRsp.ExtraBonus)
			{
				var bonusInfo = CreateUIReportBonusInfo (bonus);
				// A null bonus adds nothing to the total, but the null entry is still added to
				// bonusInfo.
				if (bonusInfo != null)
				{
					totalCoin += bonusInfo.bounsCoin;
				}
				reportInfo.bonusInfo.Add (bonusInfo);
			}
		}

		// Add the coins, if the player won...
		if (rewardRsp.IsWin)
		{
			localPlayer.Currency.ModCurrency(CurrencyType.BetCoin, totalCoin);
		}

		// Each "before" field is read before the matching mutation (AddExp, the Rank assignment,
		// AddSocialPoint) and each "New" field after it. Reordering these lines would make the two
		// values identical.
		reportInfo.owner = new UIReportPlayerInfo();
		reportInfo.owner.AvatarName = localPlayer.Info.AvatarName;
		reportInfo.owner.UserName = localPlayer.Info.UserName;
		reportInfo.owner.Rank = localPlayer.Info.Rank;
		reportInfo.owner.Level = localPlayer.Info.Level;
		reportInfo.owner.XpProgress = localPlayer.Info.XpProgress;
		reportInfo.owner.AddXp = rewardRsp.PlayerXp;
		localPlayer.AddExp(rewardRsp.PlayerXp);
		reportInfo.owner.NewXpProgress = localPlayer.Info.XpProgress;
		reportInfo.owner.NewLevel = localPlayer.Info.Level;
		// Rank is taken from the response rather than computed, then written onto the local
		// player.
		reportInfo.owner.NewRank = rewardRsp.Rank;
		localPlayer.Info.Rank = rewardRsp.Rank;
		reportInfo.owner.SocialLevel = localPlayer.Info.SocialLevel;
		reportInfo.owner.AddSocialPoint = rewardRsp.SocialPoint;
		reportInfo.owner.SocialXpProgress = localPlayer.Info.SocialXpProgress;
		localPlayer.AddSocialPoint(rewardRsp.SocialPoint);
		reportInfo.owner.NewSocialLevel = localPlayer.Info.SocialLevel;
		reportInfo.owner.NewSocialXpProgress = localPlayer.Info.SocialXpProgress;
		reportInfo.owner.Par = rewardRsp.OwnerScore;
 
		reportInfo.opponent = new UIReportPlayerInfo();
		bool foundOpponent = false;
		// When U2G.RedIsLocalPlayer is true, the opponent is Golfer1Id; otherwise it is Golfer2Id.
		var opponentId = U2G.RedIsLocalPlayer ? GameEngine.GolfMgr.Golfer1Id : GameEngine.GolfMgr.Golfer2Id;
		if (!string.IsNullOrEmpty(opponentId))
		{
			var player = GameEngine.PlayerMgr.GetPlayer(opponentId);
			if (player != null)
			{
				foundOpponent = true;
				reportInfo.opponent.AvatarName = player.Info.AvatarName;
				reportInfo.opponent.UserName = player.Info.UserName;
				reportInfo.opponent.Rank = player.Info.Rank;
				reportInfo.opponent.Level = player.Info.Level;
			}
		}

		// When no opponent player resolves, the opponent panel reuses the local player's avatar,
		// rank and level with a fixed name, so every field is filled.
		if (!foundOpponent) {
			reportInfo.opponent.AvatarName = localPlayer.Info.AvatarName;
			reportInfo.opponent.UserName = "TEST_OPP";
			reportInfo.opponent.Rank = localPlayer.Info.Rank;
			reportInfo.opponent.Level = localPlayer.Info.Level;
		}
		reportInfo.opponent.Par = rewardRsp.OpponentScore;

		// An unknown course id falls back to the same fixed icon the tournament card uses.
		CourseInfo info = GameEngine.CourseMgr.GetCourseInfo(rewardRsp.CourseId);
		if (info != null) {
			reportInfo.courseIcon = info.CourseUIIcon;
		} else {
			reportInfo.courseIcon = "badge_castle";
		}

		if (rewardRsp.ChestInfo != null) {
            // The chest goes into the player's ChestList here, before U2G builds its UI entry from
            // the same object.
            localPlayer.ChestList.Add(rewardRsp.ChestInfo);
			reportInfo.chestItem = U2G.CreateUIChestInfo(rewardRsp.ChestInfo);
		}

        //masterky process
        if (rewardRsp.MasteryRewards != null && rewardRsp.MasteryRewards.Count > 0)
        {
            // Each mastery entry updates the player's mastery level and grants every reward thing
            // as it builds the UI list. These rewards are applied here, not when the report is
            // shown.
            reportInfo.masteryRewards = new List<UIMasteryRewardInfo>();
            foreach (HttpMasteryReward mastery in rewardRsp.MasteryRewards)
            {
                UIMasteryRewardInfo masteryInfo = new UIMasteryRewardInfo();
                masteryInfo.rewards = new List<UIRewardThingInfo>();
                masteryInfo.masteryNameTag = GameEngine.MasteryMgr.GetMasteryDisplayNameTag(mastery.MasteryId);
                masteryInfo.masteryLevel = mastery.MasteryLevel;
                localPlayer.UpdateMastery(mastery.MasteryId, mastery.MasteryLevel);
                foreach (var rewardThingInfo in mastery.Rewards)
                {
                    masteryInfo.rewards.Add(Convert2UIRewardThingInfo(rewardThingInfo));
                    localPlayer.GiveThing(rewardThingInfo);
                }

                reportInfo.masteryRewards.Add(masteryInfo);
            }
        }

		// Assigned last, after all changes to the player, so the stored report reflects the
		// finished updates.
		s_rewardReport = reportInfo;
	}

	/// <summary>
	/// Returns null for a null bonus. An unset coin amount counts as 0. An unset type yields the
	/// literal "Lose Type"; otherwise the localization key is "REPORT/" plus the enum name.
	/// </summary>
	public static UIReportBonusInfo CreateUIReportBonusInfo(ExtraBonus bonusInfo)
	{
		if (bonusInfo == null) {
			return null;
		}
		var retInfo = new UIReportBonusInfo();
		retInfo.bounsCoin = bonusInfo.exCoinAddSpecified ? bonusInfo.exCoinAdd : 0;
		retInfo.bonusStr = bonusInfo.typeSpecified ? UIUtility.GetLocal("REPORT/" + bonusInfo.type.ToString()) : "Lose Type";
		return retInfo;
	}

	/// <summary>
	/// Returns the stored object itself rather than a copy. It is null before the first
	/// SetGolfRewards, and repeated calls return the same report.
	/// </summary>
	public static UIReportInfo CreateUIReportInfo()
	{
		return s_rewardReport;
	}
	//
	/// SpectatorCoin rewards use a UIRewardReceive dialog box to display the coin gain.
	/// This is because they are not shown as part of the game.
	///
	public static void SetGolfBetRewards(HttpBetReceiveRewardRsp message)
	{
		// A loss shows a localized message box and returns without opening the reward dialog. A
		// win opens the dialog even when Reward is 0, in which case the list is empty. No currency
		// is changed here.
		UIRewardReceiveInfo reward = new UIRewardReceiveInfo ();
		bool isWinner = message.SelectId == message.WinerId;
		if (!isWinner)
		{
			var msgText = UIUtility.GetLocal("BET/LOST_DESC");
			var lostText = UIUtility.GetLocal("BET/LOST_BUTTON_STR");
			var lostTitle = UIUtility.GetLocal("BET/LOST_TITLE");
			MainUI.MessageBox.AddText
			(
				msgText,
				lostText,
				false,
				null,
				lostTitle
			);
			return;
		}
		reward.title = UIUtility.GetLocal ("BET/WIN_TITLE");
		reward.desc = UIUtility.GetLocal ("BET/WIN_DESC");
		reward.buttonStr = UIUtility.GetLocal ("BET/WIN_BUTTON_STR");
		reward.rewardList = new List<UIRewardThingInfo> ();
		// The amount is wrapped as a CurrencyBetCoin thing so that it goes through the currency
		// name and icon path in Convert2UIRewardThingInfo.
		if (message.Reward > 0) {
			var rewardInfo = new ProtoGameThingInfo () {
				Count = message.Reward,
				GameThing = GameThing.CurrencyBetCoin,
			};
			var uiReward = Convert2UIRewardThingInfo (rewardInfo);
			reward.rewardList.Add (uiReward);
		}
		MainUI.RewardReceive.OpenDialog (reward, "SpectatorRewards");
	}
	
	/// <summary>
	/// Builds one line per reward, each ending in "\n". For example, a BallBoost with Key "b1" and
	/// Count 3 followed by CurrencyCash 100 gives "Ball: b1 Qty: 3\nCash: 100\n". Unsupported kinds
	/// log an error but still add an empty line.
	/// </summary>
	private static string GetRewardTextStandin(List<UIRewardInfo> rewards)
	{
		var retStr = string.Empty;
		foreach (var reward in rewards) {
			switch(reward.Thing) {
			case GameThing.BallBoost:
				retStr += "Ball: " + reward.Key + " Qty: " + reward.Count;
				break;
			case GameThing.CurrencyCash:
				retStr += "Cash: " + reward.Count;
				break;
			case GameThing.CurrencyBetCoin:
				retStr += "Bet Coin: " + reward.Count;
				break;
			case GameThing.PlayerSpell:
				retStr += "Spell: " + reward.Key + " Qty: " + reward.Count;
				break;
			default:
				Debug.LogError("GetRewardTextStandin - no support for: " + reward.Thing.ToString());
				break;
			}
			retStr += "\n";
		}
		return retStr;
	}

	public static void SetScreenText(string text,System.Action callback = null)
	{
		MainUI.ScreenText.SetContext(text,callback);
	}

	/// <summary>
	/// A null betData is ignored. The percentage is computed once and feeds both the count and the
	/// sliders. UpdatePvpBetting below skips the null check and the slider update.
	/// </summary>
	public static void UpdatePvpBetScreen(BetData betData)
	{
		if (betData == null)
		{
			return;
		}
		float selectPercent = U2G.GetSelectBettingPercent(betData);
		
		UpdateBetCount(betData.Amount, betData.SelectId, selectPercent);
		UpdateBetCountPercent(selectPercent);
	}

	public static void UpdatePvpBetting(BetData betData)
	{
		float selectPercent = U2G.GetSelectBettingPercent(betData);
		UpdateBetCount(betData.Amount, betData.SelectId, selectPercent);
	}

	/// <summary>
	/// The same remaining time is sent to both lobbies.
	/// </summary>
	public static void UpdateBetTime(float timeRemaining)
	{
		MainUI.BettingLobby.UpdateBetTime(timeRemaining);
		MainUI.PlayerLobby.UpdateBetTime(timeRemaining);
	}

	/// <summary>
	/// Golfer1Id maps to BLUE and Golfer2Id to RED. If targetId matches both, the later check wins
	/// and the type is RED. If it matches neither, the type stays NONE. Only BettingLobby is
	/// updated.
	/// </summary>
	public static void UpdateBetCount(int count,string targetId,float selectPercent)
	{
		UIBetType type = UIBetType.NONE;
		if(targetId == GameEngine.GolfMgr.Golfer1Id)
			type = UIBetType.BLUE;
		if(targetId == GameEngine.GolfMgr.Golfer2Id)
			type = UIBetType.RED;

		MainUI.BettingLobby.UpdateBetCount(count,type);
	}

	/// <summary>
	/// A watcher additionally gets the BettingLobby slider, always typed BLUE, while the
	/// PlayerLobby slider is updated in every case.
	/// </summary>
	public static void UpdateBetCountPercent(float selectPercent)
	{
		//spectator
		if(GameEngine.GolfMgr.IsWatcher)
		{
			MainUI.BettingLobby.UpdateSlider(selectPercent, UIBetType.BLUE);
		}
		//golfer
		MainUI.PlayerLobby.UpdateSlider(selectPercent);
	}

	public static void CheerSelectChanged()
	{
		UICheerFxMgr.NotifyCheerSelectChanged();
	}

	public static void CheerNotify(UIRoleColorType uIRoleColor,string cheerPrefab)
	{
		UICheerFxMgr.NotifyCheerFxPlay(uIRoleColor, cheerPrefab);
	}

	public static void NotifyConsoleText(string text)
	{
		// Writes straight into the debug menu's console field, so DebugMenu must be set up.
		MainUI.DebugMenu.m_debugConsole.AppendText (text);
	}

	public static void SetSearchMatched()
	{
	}

	/// <summary>
	/// A known player is converted with that player's own bag. Otherwise the info starts from
	/// U2G.GetPlayerInfo(null) and gets a fixed name plus an avatar from "Male_1" to "Male_10",
	/// because the integer Random.Range excludes 11.
	/// </summary>
	public static void SetMatchPlayer(string golferId2)
	{
		var player = GameEngine.PlayerMgr.GetPlayer(golferId2);
		if (player != null) {
			MainUI.SearchMatch.SetMatchedInfo(Convert2UIPlayerInfo(player,player.GolfBag));
		} else {
			UIPlayerInfo playerInfo = U2G.GetPlayerInfo(null);
			playerInfo.UserName = "OFF Line User";
			playerInfo.AvatarName = "Male_" + Random.Range(1,11);
			MainUI.SearchMatch.SetMatchedInfo(playerInfo);
		}
	}

	public static void StartCourse()
	{
	}

	public static void UpdateChestList()
	{
		// The play view reloads its chest items itself; nothing is passed in.
		MainUI.GameMain.playView.SetChestItems ();
	}

	/// <summary>
	/// Nothing is shown for a null or empty list. resChest is dereferenced for the flip sound, so
	/// it must be non-null whenever there are rewards. The rewards keep their input order.
	/// </summary>
	public static void ShowChestOpenReward(ResChest resChest,string context, List<ProtoGameThingInfo> rewardList)
	{
		if (rewardList == null || rewardList.Count == 0) {
			return;
		}

		UIChestRewardReceiveInfo chestInfo = new UIChestRewardReceiveInfo ();
		chestInfo.title = context;
		chestInfo.resChest = resChest;
		chestInfo.rewardList = new List<UIRewardThingInfo> ();
		foreach (var item in rewardList) {
			chestInfo.rewardList.Add (Convert2UIRewardThingInfo (item));
		}
		resChest.PlayFlipSound();
		MainUI.ChestRewardReceive.OpenDialog (chestInfo, "ShowChestOpenReward");
	}

	/// <summary>
	/// An empty id is ignored. The id is compared to the local player's id with ordinal string
	/// Equals, which requires a non-null LocalPlayer. A match fills ProfileMe from
	/// GetPlayerInfo(null); any other id fills ProfileThem.
	/// </summary>
	public static void UpdatePlayerProfile(string userId)
	{
		if (string.IsNullOrEmpty (userId)) {
			return;
		}
		if (GameEngine.PlayerMgr.LocalPlayer.UserId.Equals (userId)) {
			MainUI.ProfileMe.SetContent(U2G.GetPlayerInfo(null));
		} else {
			MainUI.ProfileThem.SetContent(U2G.GetPlayerInfo(userId));
		}
	}

	public static void ShowSocialLevelUp(int socialLevel)
	{
		// The level-up info is built by U2G from the new social level.
		MainUI.PlayerLevelUp.OpenDialog (U2G.GetPlayerSocialLevelUpInfo(socialLevel), "social_level_Up");
	}

	/// <summary>
	/// Adds a badge to the UI, and sets what type it is.
	/// </summary>
	/// <param name="bt">The type of badge.</param>
	public static void AddBadge(G2U.BadgeType bt)
	{
		// The friend and friend-request badges both mark the shared Friends button and color the
		// channel button. The follower badge marks the profile, the live-game badge marks the
		// follow button, and BT_NONE does nothing.
		switch (bt)
		{
		case G2U.BadgeType.BT_FRIEND:
			UIUtility.AddRedPoint(MainUI.GameMain.btnFriends.gameObject);
			UIUtility.AddRedPoint(MainUI.Friends.toggleFriend);
			UIUtility.ColorChannelButton(true);
			break;
		case G2U.BadgeType.BT_FRIEND_REQUEST:
			UIUtility.AddRedPoint(MainUI.GameMain.btnFriends.gameObject);
			UIUtility.AddRedPoint(MainUI.Friends.toggleRequest);
			UIUtility.ColorChannelButton(true);
            break;
		case G2U.BadgeType.BT_FOLLOWER:
			UIUtility.AddRedPoint(MainUI.ProfileMe.btnFollowers.gameObject);
			
			break;
		case G2U.BadgeType.BT_LIVE_GAME:
			UIUtility.AddRedPoint(MainUI.GameMain.btnFollow.gameObject);
			break;
		}
	}
	

	/// <summary>
	/// Removes a badge based on what type it is.
	/// </summary>
	/// <param name="bt">The type of the badge (e.g., friend request).</param>
	public static void RemoveBadge(G2U.BadgeType bt)
	{
		// The Friends button marker is cleared only when neither of the other two Friends tabs
		// still has one, and the channel colour resets only after that button is clear. For
		// example, removing the friend badge while a request is pending leaves both in place.
		switch (bt)
		{
		case G2U.BadgeType.BT_FRIEND:
			UIUtility.RemoveRedPoint(MainUI.Friends.toggleFriend);
			if (!UIUtility.HasRedPoint(MainUI.Friends.toggleRequest) && !UIUtility.HasRedPoint (MainUI.Friends.toggleSearch))
				UIUtility.RemoveRedPoint(MainUI.GameMain.btnFriends.gameObject);
			if (!UIUtility.HasRedPoint(MainUI.GameMain.btnFriends.gameObject))
			    UIUtility.ColorChannelButton(false);
			break;
		case G2U.BadgeType.BT_FRIEND_REQUEST:
			UIUtility.RemoveRedPoint(MainUI.Friends.toggleRequest);
			if (!UIUtility.HasRedPoint(MainUI.Friends.toggleFriend) && !UIUtility.HasRedPoint (MainUI.Friends.toggleSearch))
				UIUtility.RemoveRedPoint(MainUI.GameMain.btnFriends.gameObject);
			if (!UIUtility.HasRedPoint(MainUI.GameMain.btnFriends.gameObject))
				UIUtility.ColorChannelButton(false);
			break;
		case G2U.BadgeType.BT_FOLLOWER:
			UIUtility.RemoveRedPoint(MainUI.ProfileMe.btnFollowers.gameObject);
			break;
		}
	}
	#endregion

}



/// <summary>
/// Shows stacked, timed text messages under root. It reuses message items through a cache instead
/// of creating one per message.
/// </summary>
public class GamePanelMessage : MonoBehaviour
{
	public Transform 			root;
	public GameObject 			messagePrefab;

	/// <summary>
	/// Every Append moves each shown item up by this many local units. With 50, after three appends
	/// the first item has moved 100 and the second 50.
	/// </summary>
	public float 				spacing             = 50f;

	/// <summary>
	/// m_cache holds items whose GameObject went inactive, ready for reuse. m_items holds the items
	/// currently tracked as shown.
	/// </summary>
	Queue<UIMessageItem>		m_cache 			= new Queue<UIMessageItem>();
	List<UIMessageItem>			m_items 			= new List<UIMessageItem>();

	void Awake()
	{
		// Defaults root to this object's transform, so new items are created as its children.
		if (root == null)
		{
			root = transform;
		}
	}

	void Update()
	{
		// Recycles finished items every frame, which keeps AdjustItems from moving expired
		// messages for long.
		UpdateItems();
	}

	/// <summary>
	/// If no item can be obtained (an empty cache and no prefab), the message is dropped without
	/// notice. Existing items are shifted before the new one is added, so the new item itself is
	/// not moved.
	/// </summary>
	public void Append(string msg, float duration, Color color)
	{
		UIMessageItem item = GetNewMessage();
		if (item == null)
		{
			return;
		}

		AdjustItems();

		item.Begin(msg, duration, color);
		m_items.Add(item);
	}

	/// <summary>
	/// The cache is tried first. A destroyed cached item compares equal to null under Unity's
	/// overloaded ==, so it is discarded, and a new item is created instead of trying the next
	/// cached one. New items come from the prefab under root and get a UIMessageItem added if the
	/// prefab lacks one.
	/// </summary>
	UIMessageItem GetNewMessage()
	{
		UIMessageItem item = null;

		if (m_cache.Count > 0)
		{
			item = m_cache.Dequeue();
			if(item != null)
			{
				item.gameObject.SetActive(true);
				return item;
			}
		}

		if (messagePrefab == null)
		{
			return null;
		}

		GameObject go = UIUtility.AddChild(root.gameObject, messagePrefab);
		item = go.GetComponent<UIMessageItem>();
		if (item == null)
		{
			item = go.AddComponent<UIMessageItem>();
		}

		return item;
	}

	void UpdateItems()
	{
		// Runs backward so that RemoveAt does not skip the element after a removed one.
		for(int i=m_items.Count-1;i>=0;i--)
		{
			var item = m_items[i];
			if (item == null || item.gameObject == null)
			{
				// Destroyed items are dropped for good; only inactive but living items go back to
				// the cache.
				m_items.RemoveAt(i);
			}
			else if (!item.gameObject.activeSelf)
			{
				m_items.RemoveAt(i);
				m_cache.Enqueue(item);
			}
		}
	}

	void AdjustItems()
	{
		// Destroyed entries are skipped rather than removed here; UpdateItems removes them.
		// Inactive items that have not been collected yet are shifted too.
		for (int i = m_items.Count - 1; i >= 0; i--)
		{
			var item = m_items[i];
			if (item == null || item.gameObject == null)
			{
				continue;
			}
			Vector3 pos = item.transform.localPosition;
			pos.y += spacing;
			item.transform.localPosition = pos;
		}
	}
}
