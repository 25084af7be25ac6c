/*
 * Routes each server message received over HTTP, identified by a MessageId and carrying a
 * MessageBody and an ErrorCode, to the game managers and UI layers that need it. HandleServerRsp
 * is the only entry point. On a non-success code it handles a few ids itself and otherwise shows a
 * localized error popup. On success it switches on the id and calls one private Process method.
 * Most Process methods build a packet wrapper, call LoadMessage on the body, return false if that
 * fails, and then push the parsed fields into the static GameEngine managers and refresh MainUI,
 * G2U or U2G views. Several handlers send follow-up requests whose answers come back through this
 * same dispatcher, such as the friend list request sent after a player load or a friend push
 * event.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

using net.velmevel.proto;

/// <summary>
/// A static class with no fields. Every handler reads and writes state only through GameEngine,
/// MainUI, G2U, U2G and the other static entry points it calls, so the handlers can run in any
/// order without sharing state here.
/// </summary>
public class HttpGamePktProcessor
{
	/// <summary>
	/// Returns true when the message was handled and false for an unabsorbed error or an unknown
	/// id. The bool results of the Process methods are never read here, so a body that fails to
	/// parse still yields true.
	/// </summary>
	public static bool HandleServerRsp( MessageId id, MessageBody body, ErrorCode errorCode )
	{
		bool ret;
		if( errorCode != ErrorCode.SUCCESS )
		{
			// This branch has no return, so a failed course selection also falls through to the
			// checks below. For example, PLAYER_SELECT_COURSE_RSP with any code other than
			// NOT_ENOUGH_CURRENCY logs a warning, calls OnMatchMakeTimeout, skips the shop and
			// pre-calc checks, shows the ERROR popup and returns false.
			if( id == MessageId.PLAYER_SELECT_COURSE_RSP )
			{
				Debug.LogWarning( "Player select course error: " + errorCode );
				GameEngine.GolfMgr.OnMatchMakeTimeout();
			}

			// This check must stay ahead of the NOT_ENOUGH_CURRENCY check. Otherwise a failed
			// premium purchase for lack of currency would only refresh the currency display, and
			// PremiumShopMgr would never receive its response (with a null store result).
			if( id == MessageId.PREMIUM_SHOP_BUY_RSP )
			{
				Debug.LogWarning( "PremiumShopBuyError: " + errorCode );
				GameEngine.PremiumShopMgr.HandlePremiumShopBuyRsp( errorCode, null );
				return true;
			}

			// This check is not limited to one message. Any id that fails with
			// NOT_ENOUGH_CURRENCY, or the premium buy request id with any code, is absorbed
			// silently apart from a currency refresh. It returns true, so no error popup appears.
			if( errorCode == ErrorCode.NOT_ENOUGH_CURRENCY || id == MessageId.PREMIUM_SHOP_BUY_REQ )
			{
				// Not enough currency feedback
				GameEngine.StoreMgr.NotifyCurrencyUpdated();
				return true;
			}

			// A failed pre-calculation still parses its body and forwards the error code, so
			// PreCalcClient receives both failures and successes through ProcessPreCalc.
			if( id == MessageId.PRE_CALC_RSP )
			{
				ProcessPreCalc( body, errorCode );
				return true;
			}

			// Error messages
			MainUI.Message( UIUtility.GetLocal("ERROR/" + errorCode.ToString()), MainUI.MessageType.Error );

			return false;
		}

		// This stays true for every listed id, including the cases with empty bodies. Only the
		// default case sets it to false.
		ret = true;

		switch( id )
		{
			case MessageId.EXCEPTION_RSP:
			// The server exception text is only logged. No UI is shown and nothing in the game
			// state changes.
			Debug.LogWarning( body.exceptionRsp.description );
			break;

			case MessageId.LATENCY_RSP:
			// A latency response only marks the pending LogReflector message as complete.
			LogReflector.Instance.MessageComplete();
			break;

			// The ids whose cases do nothing are still listed so they return true and do not reach
			// the default case's error log.
			case MessageId.LATENCY_NTY:
			break;

			case MessageId.PLAYER_REMOVE_DEV_ACCOUNT_RSP:
			break;

			case MessageId.SESSION_CREATE_SERVER_RSP:
			ProcessSessionCreateServerRsp(body);
			break;

			case MessageId.PLAYER_PUSHEVENT_NTY:
			ProcessPlayerPushEventNty(body);
			break;

			case MessageId.PLAYER_LOAD_RSP:
			ProcessPlayerLoadRsp(body);
			break;

			case MessageId.PLAYER_SET_NAME_RSP:
			ProcessPlayerSetName(body);
			break;

			case MessageId.PLAYER_AVAILABLE_COURSES_RSP:
			ProcessPlayerAvailableCourses(body);
			break;

			case MessageId.PLAYER_SELECT_COURSE_RSP:
			ProcessPlayerSelectCourse(body);
			break;

			case MessageId.PLAYER_POLL_RSP:
			ProcessPlayerMatchPoll(body);
			break;

			case MessageId.PLAYER_GOLF_REWARDS_RSP:
			ProcessPlayerGolfRewardsRsp(body);
			break;

			case MessageId.PLAYER_SELECT_WATCH_CHANNEL_RSP:
			ProcessPlayerSelectWatchChannel(body);
			break;

			case MessageId.PLAYER_GET_PLAYER_RSP:
			ProcessPlayerGetPlayer(body);
			break;

			case MessageId.PLAYER_SET_MESSAGE_RSP :
			ProcessPlayerSetMessage(body);
			break;

			case MessageId.PLAYER_SOFT_CURRENCY_RSP:
			ProcessPlayerSoftCurrency( body );
			break;

			case MessageId.PLAYER_SET_AVATAR_RSP:
			ProcessPlayerSetAvatar( body );
			break;

			case MessageId.STORE_UPDATE_RSP:
			ProcessStoreUpdate(body);
			break;

			case MessageId.STORE_BUY_RSP:
			ProcessStoreBuy(body);
			break;

			case MessageId.GAME_DATA_NTY:
			ProcessGameDataNty( body );
			break;

			case MessageId.STORE_EQUIP_RSP:
			ProcessStoreEquip(body);
			break;

			case MessageId.PREMIUM_SHOP_PRE_BUY_RSP:
			// On this success path errorCode is always SUCCESS, so the manager receives only the
			// success signal and nothing from the body.
			GameEngine.PremiumShopMgr.HandlePremiumShopPreBuyRsp( errorCode );
			break;

			// A successful premium purchase takes two steps. The manager first gets the parsed
			// storeBuyRsp, then ProcessStoreBuy parses the same body again to give the item and
			// notify StoreMgr. The error path above passes null and skips ProcessStoreBuy.
			case MessageId.PREMIUM_SHOP_BUY_RSP:
			GameEngine.PremiumShopMgr.HandlePremiumShopBuyRsp( errorCode, body.storeBuyRsp );
			ProcessStoreBuy( body );
			break;

			case MessageId.BET_JOIN_RSP:
			ProcessBetJoinBet( body );
			break;

			case MessageId.BET_CANCEL_RSP:
			ProcessBetCancelBet( body );
			break;

			case MessageId.BET_RECEIVE_REWARD_RSP:
			ProcessBetReceiveReward( body );
			break;

			case MessageId.BET_SYNC_DATA_RSP:
			ProcessBetSyncData( body );
			break;

			case MessageId.BET_AUTO_BET_RSP:
			ProcessBetAutoBet( body );
			break;

			case MessageId.FRIEND_LIST_RSP:
			ProcessFriendList( body );
			break;

			case MessageId.APPLY_FRIEND_REPLY_RSP:
			ProcessApplyFriendReply( body );
			break;

			case MessageId.APPLY_FRIEND_RSP:
			ProcessApplyFriend( body );
			break;

			case MessageId.APPLY_FRIEND_LIST_RSP:
			ProcessApplyFriendList( body );
			break;

			case MessageId.SEARCH_FRIEND_RSP:
			ProcessSearchFriend( body );
			break;

			case MessageId.REMOVE_FRIEND_RSP:
			ProcessRemoveFriend( body );
			break;

			case MessageId.FOLLOW_RSP:
			ProcessFollow( body );
			break;

			case MessageId.FOLLOWING_LIST_RSP:
			ProcessFollowList( body );
			break;

			case MessageId.FOLLOWER_LIST_RSP:
			ProcessFollowerList( body );
			break;

			case MessageId.UNFOLLOW_RSP:
			ProcessUnfollow( body );
			break;

			case MessageId.FOLLOW_SUGGEST_NTY:
			ProcessFollowSuggestNty( body );
			break;

			case MessageId.FOLLOW_POPUP_RSP:
			ProcessFollowPopupRsp( body );
			break;

			case MessageId.MAIL_LIST_RSP:
			ProcessMailListRsp( body );
			break;

			case MessageId.MAIL_OP_RSP:
			ProcessMailOpRsp( body );
			break;

			case MessageId.MAIL_SEND_RSP:
			ProcessMailSendRsp( body );
			break;

			case MessageId.ONE_SIGNAL_TAG_NTY:
			ProcessOneSignalTagNty( body );
			break;

			case MessageId.STATISTIC_COLLECT_NTY:
			break;

			case MessageId.CHEST_OPEN_RSP:
			ProcessChestOpenRsp( body );
			break;

			case MessageId.MASTERY_UPDATE_RSP:
			ProcessMasteryUpdateRsp( body );
			break;

			// This is the success counterpart of the error-path call above, with errorCode equal
			// to SUCCESS.
			case MessageId.PRE_CALC_RSP:
			ProcessPreCalc( body, errorCode );
			break;

			case MessageId.TV_CHANNEL_SELECT_RSP:
			ProcessTvChannelConnectRsp( body );
			break;

			case MessageId.LEADER_BOARD_RSP:
			ProcessLeaderBoardRsp( body );
			break;

			case MessageId.SKILL_UPDATE_RSP:
			ProcessSkillUpdate( body );
			break;

			case MessageId.PLAYER_TVCHANNELS_STATUS_RSP:
			break;

			case MessageId.BI_SERVER_TO_CLIENT:
			// BI data goes through ProcessBiServerToClient, which reads body.biLog directly and
			// uses no packet wrapper.
			ProcessBiServerToClient( body );
			break;

			case MessageId.ON_CALL_LIST_WAITING_RSP:
			ProcessOnCallListWaiting( body );
			break;

			case MessageId.MINI_GAME_LIST_RSP:
			ProcessMiniGameListRsp( body );
			break;

			case MessageId.BIND_ACCOUNT_RSP:
			// Account binding also skips the wrapper and LoadMessage, and hands
			// body.bindAccountRsp straight to OAccount.
			OAccount.HandleBindAccountRsp( body.bindAccountRsp );
			break;

			default:
			// Any id without a case is logged as an error and makes the dispatcher return false.
			Debug.LogError("HttpGamePktProcess - unexpected protocol from server: " + id);
			ret = false;
			break;
		}

		return ret;
	}

	/// <summary>
	/// Only logs with a "Fatal Error - " prefix. It does not throw or stop processing, so each
	/// caller still has to return false itself.
	/// </summary>
	private static void Fatal( string errorMsg )
	{
		Debug.LogError("Fatal Error - " + errorMsg);
	}

	/// <summary>
	/// Parses the created session's server details and only logs them. No manager or UI state is
	/// changed here.
	/// </summary>
	private static bool ProcessSessionCreateServerRsp( MessageBody body )
	{
		HttpPktSessionCreateServerRsp pkt = new HttpPktSessionCreateServerRsp();

		if( !pkt.LoadMessage( body ) )
		{
			Fatal( "Error Create Server Rsp" );
			return false;
		}

		Debug.Log( "Got game create session response." );
		Debug.Log( String.Format( "Server Name: {0}, Server address {1}, Server port {2}.", pkt.ServerName, pkt.ServerAddress, pkt.ServerPort ) );

		return true;
	}

	/// <summary>
	/// Handles each push event in the notification on its own. Friend and friend-request events set
	/// a badge and request the full list again, which comes back through ProcessFriendList or
	/// ProcessApplyFriendList.
	/// </summary>
	private static bool ProcessPlayerPushEventNty( MessageBody body )
	{
		HttpPlayerPushEventNty pkt = new HttpPlayerPushEventNty();

		if( !pkt.LoadMessage( body ) )
			return false;

		foreach( PushEvent e in pkt.pushEvents )
		{
			// The try wraps each event, so an exception from one event's handler is logged and the
			// loop goes on to the next event.
			try
			{
				switch( e.type )
				{
					case PushEventType.IRON_SOURCE:
					OIronSource.ProcessIronSourceRewarded( e.ironSourceRewarded );
					break;

					case PushEventType.FRIEND:
					G2U.AddBadge( G2U.BadgeType.BT_FRIEND );
					GameEngine.FriendMgr.SendFriendListReq();
					break;

					case PushEventType.FRIEND_REQUEST:
					G2U.AddBadge( G2U.BadgeType.BT_FRIEND_REQUEST );
					GameEngine.FriendMgr.SendApplyFriendListReq();
					break;

					case PushEventType.FOLLOWER:
					G2U.AddBadge( G2U.BadgeType.BT_FOLLOWER );
					// Keeps the local following count and replaces only the follower count with
					// the pushed followMeQuantity. FOLLOW_ME_QUANTITY does the same thing, just
					// without adding a badge.
					GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity, e.followMeQuantity );
					break;

					case PushEventType.FOLLOW_ME_QUANTITY:
					GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity, e.followMeQuantity );
					break;

					default:
					// A type with no case is logged and skipped. The method still returns true.
					Debug.LogError( "Unknown push event " + e.type );
					break;
				}
			}
			catch( Exception ex )
			{
				Debug.LogException( ex );
			}
		}

		return true;
	}

	/// <summary>
	/// Runs after login. It sets the time offsets, registers the local player, connects chat, and
	/// then sends the follow-up requests for mini games, friends and, when needed, followings.
	/// </summary>
	private static bool ProcessPlayerLoadRsp(MessageBody body)
	{
		HttpPktPlayerLoadRsp pkt = new HttpPktPlayerLoadRsp();

		if (!pkt.LoadMessage(body))
		{
            Fatal("Error Player Load Rsp");
            return false;
		}

        // The GM time shift and the client–server time difference are stored before any other
        // manager is touched.
        OUtility.s_gmPassTime = pkt.GmPassTime;
        OUtility.UpdateCSTimeDiff( pkt.ServerTime, pkt.TimeZoneOffset, pkt.TimeZoneClientTOServer );

		GameEngine.PlayerMgr.AddPlayer( pkt );
        GameEngine.ChatMgr.Connect();

		// Update mini game list
		GameEngine.MiniGameMgr.SendMiniGameListReq();

		// Update our friend list
		GameEngine.FriendMgr.SendFriendListReq();

		// The following list is requested only when the server reports at least one followed
		// player. With FollowingQuantity 0 no request is sent, and FollowMgr keeps whatever list
		// it already had.
		if( pkt.FollowingQuantity > 0 )
		{
			// Update our following list
			GameEngine.FollowMgr.SendFollowListReq();
		}

		// Registers a single notification tag that maps the tag id key to this player's UserId.
		// With only one entry, Add cannot hit a duplicate key.
		Dictionary<string, string> tags = new Dictionary<string, string>();
		tags.Add( RemoteNotificationMgr.REMOTE_NOTIFICATION_TAG_ID, pkt.UserId );

		RemoteNotificationMgr.SendOneSignalTags( tags );

		// Purchase confirmation is switched on only after the player has loaded. This class has no
		// other place that sets the flag.
		GameEngine.PremiumShopMgr.canConfirmPruchase = true;

        return true;
	}

	/// <summary>
	/// On SUCCESS it renames the local player and refreshes the player info view. Otherwise it
	/// turns the status into a localized notice shown in red on the edit-name view.
	/// </summary>
	private static bool ProcessPlayerSetName(MessageBody body)
	{
		HttpPktPlayerSetNameRsp pkt = new HttpPktPlayerSetNameRsp();

		if (!pkt.LoadMessage(body))
		{
            Fatal("Error Player Set Name Rsp");
            return false;
		}

		Player player = GameEngine.PlayerMgr.LocalPlayer;

		if( pkt.Status == NameChangeStatus.SUCCESS )
		{
            player.Info.UserName = pkt.Name;
            G2U.SetPlayerInfo(player, player.GolfBag);
		}
		else
		{
			// Despite its name, this variable holds the already localized and formatted text
			// passed to ShowNotice. A status with no matching case leaves it empty, so nothing is
			// shown.
			string errorMsgKey = string.Empty;
			switch( pkt.Status )
			{
				case NameChangeStatus.UNKNOWN:
				errorMsgKey = UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_UNKNOWN");
				break;

				case NameChangeStatus.TOO_SHORT:
				// The too-short text is formatted with the configured "User Name Min". If that
				// setting is missing, 0 is used.
				int minSize = GameConfigData.GetInt("User Name Min", 0);
				errorMsgKey = string.Format(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_SHORT"), minSize);
				break;

				case NameChangeStatus.TOO_LONG:
				// The too-long text is formatted with the length of the name returned in the
				// packet, not with a configured maximum.
				errorMsgKey = string.Format(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_LONG"), pkt.Name.Length);
				break;

				case NameChangeStatus.PROFANITY:
				errorMsgKey = UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_PROFANITY");
				break;

				case NameChangeStatus.NOT_UNIQUE:
				errorMsgKey = UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_NOT_UNIQUE");
				break;

				case NameChangeStatus.INVALID_CHAR:
				errorMsgKey = UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_INVALID_CHAR");
				break;

				case NameChangeStatus.NOT_ENOUGH_CURRENCY:
				errorMsgKey = UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_NO_MONEY");
				break;
			}

			if( !string.IsNullOrEmpty( errorMsgKey ) )
			{
				MainUI.EditName.ShowNotice( errorMsgKey, Color.red );
			}
		}

        return true;
	}

	/// <summary>
	/// The LoadMessage result is not checked. Whatever Courses holds after loading is stored in
	/// CourseMgr, and then the course UI is refreshed.
	/// </summary>
	private static bool ProcessPlayerAvailableCourses( MessageBody body )
	{
		HttpPktPlayerAvailableCoursesRsp pkt = new HttpPktPlayerAvailableCoursesRsp();

		pkt.LoadMessage(body);

		GameEngine.CourseMgr.SetAvailableCourses( pkt.Courses );

		G2U.UpdateCourses();

		return true;
	}

	/// <summary>
	/// The course id is stored in both branches. NoMatch starts match polling with the PvP and live
	/// flags. Otherwise the UI is marked as matched and a golf session is opened with the server
	/// address, port, players and tokens from the packet.
	/// </summary>
	private static bool ProcessPlayerSelectCourse( MessageBody body )
	{
		HttpPktPlayerSelectCourseRsp pkt = new HttpPktPlayerSelectCourseRsp();

		pkt.LoadMessage( body );

		GameEngine.CourseMgr.SetCourseId( pkt.CourseId );

		if( pkt.NoMatch )
		{
			GameEngine.GolfMgr.PollForMatch( pkt.CourseId, pkt.IsPvP, pkt.IsLive );
		}
		else
		{
			Debug.Log( "Got player select course rsp with courseId " + pkt.CourseId + " and server address " + pkt.ServerAddress + ":" + pkt.ServerPort );

			G2U.SetSearchMatched();

			GameEngine.GolfMgr.InitSession( pkt.CourseId, pkt.Player1Id, pkt.Player2Id, pkt.PlayerAuthToken, pkt.ServerAddress, pkt.ServerName, pkt.ServerPort, pkt.SessionId, pkt.SessionToken );
		}

		return true;
	}

	/// <summary>
	/// A match poll response needs no work in this handler, so it just returns true.
	/// </summary>
	private static bool ProcessPlayerMatchPoll( MessageBody body )
	{
		return true;
	}

	/// <summary>
	/// Rewards are applied only when the packet is not pending. A pending result leaves GolfMgr
	/// untouched. The LoadMessage result is not checked.
	/// </summary>
	private static bool ProcessPlayerGolfRewardsRsp( MessageBody body )
	{
		HttpPlayerGolfRewardsRsp pkt = new HttpPlayerGolfRewardsRsp();
		pkt.LoadMessage( body );

		if( !pkt.Pending )
		{
			GameEngine.GolfMgr.SetGolfRewards( pkt );
		}

		return true;
	}

	/// <summary>
	/// Fails when parsing fails or when the packet has no store. The store's category picks the
	/// shop sub view, which is filled with the store data before it is shown.
	/// </summary>
	private static bool ProcessStoreUpdate(MessageBody body)
	{
		HttpPktStoreUpdateRsp pkt = new HttpPktStoreUpdateRsp();

		if (!pkt.LoadMessage(body) || pkt.store == null)
        {
            Fatal("Error Store Update Rsp");
            return false;
        }

        UIShopSubViewType viewType = GameEngine.StoreMgr.GetViewFromCategory( pkt.store.Category );
        
		MainUI.Shop.SetShopSell( viewType, pkt.store, true );
		MainUI.Shop.ShowSubView( viewType );

        return true;
	}

	/// <summary>
	/// Used by both STORE_BUY_RSP and a successful PREMIUM_SHOP_BUY_RSP. A null thing skips
	/// GiveThing, but StoreMgr is still notified with the store id.
	/// </summary>
	private static bool ProcessStoreBuy(MessageBody body)
	{
		HttpPktStoreBuyRsp pkt = new HttpPktStoreBuyRsp();

		if (!pkt.LoadMessage(body))
		{
            Fatal("Error Store buy Rsp");
            return false;
		}

        if (pkt.thing != null)
        {
            GameEngine.PlayerMgr.LocalPlayer.GiveThing(pkt.thing);
        }

		GameEngine.StoreMgr.NofityOnStoreBuyRsp( pkt.storeId );

        return true;
	}

	/// <summary>
	/// Merges a game data notification into the local player. Each field is applied only when it is
	/// present or different, and the common UI refresh and player info update run every time, even
	/// when nothing changed.
	/// </summary>
	private static bool ProcessGameDataNty( MessageBody body )
	{
		HttpPktGameDataNty pkt = new HttpPktGameDataNty();

		pkt.LoadMessage( body );

		// A null Currency means the notification carries no currency, so both the update and the
		// store's currency notice are skipped.
		if( pkt.Currency != null )
		{
			GameEngine.PlayerMgr.LocalPlayer.Currency.UpdateCurrency( pkt.Currency );
			GameEngine.StoreMgr.NotifyCurrencyUpdated();
		}

		// VipPoints has no negative check, unlike the three fields below, so any value that
		// differs from the stored one is written.
		if( pkt.VipPoints != GameEngine.PlayerMgr.LocalPlayer.Info.VipPoints )
		{
			GameEngine.PlayerMgr.LocalPlayer.Info.VipPoints = pkt.VipPoints;
		}

		// Negative values are skipped. For example, SkillPoint -1 leaves the stored skill points
		// as they are, while 0 overwrites a stored 5.
		if( pkt.SkillPoint >= 0 && pkt.SkillPoint != GameEngine.PlayerMgr.LocalPlayer.Info.SkillPoint )
		{
			GameEngine.PlayerMgr.LocalPlayer.Info.SkillPoint = pkt.SkillPoint;
		}

		if( pkt.SocialLevel >= 0 && pkt.SocialLevel != GameEngine.PlayerMgr.LocalPlayer.Info.SocialLevel )
		{
			GameEngine.PlayerMgr.LocalPlayer.Info.SocialLevel = pkt.SocialLevel;
		}

		if( pkt.SocialPoint >= 0 && pkt.SocialPoint != GameEngine.PlayerMgr.LocalPlayer.Info.SocialPoint )
		{
			GameEngine.PlayerMgr.LocalPlayer.Info.SocialPoint = pkt.SocialPoint;
		}

		// The general inventory is replaced only when the packet sets this flag. Otherwise its
		// GeneralInventory is ignored.
		if( pkt.NeedUpdateIneventory )
		{
			GameEngine.PlayerMgr.LocalPlayer.UpdateGeneralIneventory( pkt.GeneralInventory );
		}

		MainUI.HandleCommonUpdate();
		G2U.UpdatePlayerInfo();

		return true;
	}

	private static bool ProcessStoreEquip(MessageBody body)
	{
		HttpPktStoreEquipRsp pkt = new HttpPktStoreEquipRsp();

		if (!pkt.LoadMessage(body))
		{
			return false;
		}

		// Forwards the equipped thing's type and id, together with the unload flag, to
		// StoreMgr.Equip.
		GameEngine.StoreMgr.Equip( pkt.equipedThingType, pkt.equipedThingId, pkt.unload );

		return true;
	}

	/// <summary>
	/// Drives the watch-channel poll loop. INITIALIZING and POLL poll again, WATCHING opens the
	/// watcher session with the game session info and token, and any other status is only logged.
	/// </summary>
	private static bool ProcessPlayerSelectWatchChannel( MessageBody body )
	{
		HttpPktPlayerSelectWatchChannelRsp pkt = new HttpPktPlayerSelectWatchChannelRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		Debug.Log("Got watcher poll response with channel status " + pkt.ChannelStatus);

		if( pkt.ChannelStatus == ChannelStatus.INITIALIZING || pkt.ChannelStatus == ChannelStatus.POLL )
		{
			GameEngine.GolfMgr.PollWatcherChannel();
		}
		else if( pkt.ChannelStatus == ChannelStatus.WATCHING )
		{
			GameEngine.GolfMgr.InitWatcherSession( pkt.GameSessionInfo, pkt.Player1Id, pkt.Player2Id, pkt.ActiveGameSessionToken );
		}

		return true;
	}

	/// <summary>
	/// Adds the fetched player through the same AddPlayer call used at login, then refreshes the
	/// profile view for that user id.
	/// </summary>
	private static bool ProcessPlayerGetPlayer( MessageBody body )
	{
		HttpPktPlayerGetPlayerRsp pkt = new HttpPktPlayerGetPlayerRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.PlayerMgr.AddPlayer( pkt );

		G2U.UpdatePlayerProfile( pkt.UserId );

		return true;
	}

	/// <summary>
	/// Called from both the error path and the success path of HandleServerRsp. If parsing fails,
	/// PreCalcClient is never told about the error code either.
	/// </summary>
	private static bool ProcessPreCalc( MessageBody body, ErrorCode errorCode )
	{
		HttpPktPreCalcResponse pkt = new HttpPktPreCalcResponse();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.PreCalcClient.HandlePreCalcRsp( pkt, errorCode );

		return true;
	}

	/// <summary>
	/// Replaces the whole friend list. It clears the list first, so an empty FriendList leaves the
	/// client with no friends. Then it opens the friends sub view.
	/// </summary>
	private static bool ProcessFriendList( MessageBody body )
	{
		HttpFriendListRsp pkt = new HttpFriendListRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.FriendMgr.ClearFriendList();

		for( int i = 0; i < pkt.FriendList.Count; i++ )
		{
			GameEngine.FriendMgr.AddFriend( pkt.FriendList[ i ] );
		}

		U2G.OpenFriendsSubView(UIFriendSubViewType.vt_friends);

		return true;
	}

	/// <summary>
	/// OK adds the new friend with the extra flag set and opens the friends view. REPEAT is silent,
	/// each listed failure shows a message, and any other status shows nothing.
	/// </summary>
	private static bool ProcessApplyFriendReply( MessageBody body )
	{
		HttpApplyFriendReplyRsp pkt = new HttpApplyFriendReplyRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		if( pkt.Result == AddFriendStatus.OK )
		{
			GameEngine.FriendMgr.AddFriend( pkt.FriendInfo, true );

			U2G.OpenFriendsSubView(UIFriendSubViewType.vt_friends);
		}

		else if( pkt.Result != AddFriendStatus.REPEAT )
		{
			switch( pkt.Result )
			{
				case AddFriendStatus.SELF:
				MainUI.Message( UIUtility.GetLocal("FRIEND/ADD_FRIEND_CANT_BE_SELF"), MainUI.MessageType.Normal );
				break;

				case AddFriendStatus.COUNT_LIMIT:
				MainUI.Message( UIUtility.GetLocal("FRIEND/FRIEND_COUNT_LIMIT"), MainUI.MessageType.Normal );
				break;

				case AddFriendStatus.OPPOSITE_COUNT_LIMIT:
				MainUI.Message( UIUtility.GetLocal("FRIEND/FRIEND_OPPOSITE_COUNT_LIMIT"), MainUI.MessageType.Normal );
				break;

				case AddFriendStatus.APPLY_REPEAT:
				MainUI.Message( UIUtility.GetLocal("FRIEND/ALREADY_BE_FRIEND"), MainUI.MessageType.Normal );
				break;

				case AddFriendStatus.INVALID_APPLY:
				MainUI.Message( UIUtility.GetLocal("FRIEND/ADD_FRIEND_UNKNOW"), MainUI.MessageType.Normal );
				break;
			}
		}

		return true;
	}

	/// <summary>
	/// On OK the new friend is added, removed from the pending-application list by user id,
	/// announced with the ALREADY_BE_FRIEND text, and both the friends and request sub views are
	/// refreshed.
	/// </summary>
	private static bool ProcessApplyFriend( MessageBody body )
	{
		HttpApplyFriendRsp pkt = new HttpApplyFriendRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		switch( pkt.Result )
		{
			case AddFriendStatus.OK:
            GameEngine.FriendMgr.AddFriend( pkt.FriendInfo, true );
            GameEngine.FriendMgr.RemoveApplyFriendFromUserId(pkt.FriendInfo.UserId);
			MainUI.Message( UIUtility.GetLocal("FRIEND/ALREADY_BE_FRIEND"), MainUI.MessageType.Normal );
			U2G.OpenFriendsSubView(UIFriendSubViewType.vt_friends);
			U2G.OpenFriendsSubView(UIFriendSubViewType.Request);
			break;

			// REPEAT and INVALID_APPLY end without any message.
			case AddFriendStatus.REPEAT:
			break;

			case AddFriendStatus.SELF:
			MainUI.Message( UIUtility.GetLocal("FRIEND/ADD_FRIEND_CANT_BE_SELF"), MainUI.MessageType.Normal );
			break;

			case AddFriendStatus.COUNT_LIMIT:
			MainUI.Message( UIUtility.GetLocal("FRIEND/FRIEND_COUNT_LIMIT"), MainUI.MessageType.Normal );
			break;

			case AddFriendStatus.OPPOSITE_COUNT_LIMIT:
			MainUI.Message( UIUtility.GetLocal("FRIEND/FRIEND_OPPOSITE_COUNT_LIMIT"), MainUI.MessageType.Normal );
			break;

			case AddFriendStatus.APPLY_REPEAT:
			MainUI.Message( UIUtility.GetLocal("FRIEND/ALREADY_BE_FRIEND"), MainUI.MessageType.Normal );
			break;

			case AddFriendStatus.APPLY_COUNT_LIMIT:
			MainUI.Message( UIUtility.GetLocal("FRIEND/FRIEND_APPLY_COUNT_LIMIT"), MainUI.MessageType.Normal );
			break;

			case AddFriendStatus.INVALID_APPLY:
			break;
		}

		return true;
	}

	/// <summary>
	/// Replaces the pending-application list wholesale, in the same clear-then-add way as
	/// ProcessFriendList, then opens the request sub view.
	/// </summary>
	private static bool ProcessApplyFriendList( MessageBody body )
	{
		HttpApplyFriendListRsp pkt = new HttpApplyFriendListRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.FriendMgr.ClearApplyFriendList();

		for( int i = 0; i < pkt.FriendList.Count; i++ )
		{
			GameEngine.FriendMgr.AddApplyFriend( pkt.FriendList[ i ] );
		}

		U2G.OpenFriendsSubView(UIFriendSubViewType.Request);

		return true;
	}

	/// <summary>
	/// Hands the whole search result list to FriendMgr in one call and opens the search sub view.
	/// </summary>
	private static bool ProcessSearchFriend( MessageBody body )
	{
		HttpSearchFriendRsp pkt = new HttpSearchFriendRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.FriendMgr.SetSearchResultList( pkt.FriendList );

		U2G.OpenFriendsSubView(UIFriendSubViewType.Search);

		return true;
	}

	/// <summary>
	/// A remove-friend response does not touch FriendMgr here. It just returns true.
	/// </summary>
	private static bool ProcessRemoveFriend( MessageBody body )
	{
		return true;
	}

	/// <summary>
	/// On OK the followed player is added, messages and follow buttons are refreshed, and the local
	/// counts are recomputed from FollowMgr. Other statuses only show a message, and a status with
	/// no case shows nothing.
	/// </summary>
	private static bool ProcessFollow( MessageBody body )
	{
		HttpFollowRsp pkt = new HttpFollowRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		if( pkt.Result == FollowStatus.OK )
		{
			GameEngine.FollowMgr.AddFollowing( pkt.followInfo, true );

			MainUI.Message( UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_OK"), MainUI.MessageType.Normal );

			MainUI.BettingLobby.UpdateBtnFollow();

			MainUI.PlayerLobby.UpdateFollowButton();

			// Update my following and follower
			GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.FollowMgr.GetFollowingList().Count, GameEngine.FollowMgr.GetFollowerCount() );

			// Update other player's follow me quantity
			Player player = GameEngine.PlayerMgr.GetPlayer( pkt.followInfo.UserId );

			// Only players already known to PlayerMgr are adjusted. For example, a cached player
			// with FollowMeQuantity 10 becomes 11, keeping their following count.
			if( player != null )
			{
				player.UpdateFollowQuantity( player.FollowingQuantity, player.FollowMeQuantity + 1 );
			}
		}
		else
		{
			switch( pkt.Result )
			{
				case FollowStatus.COUNT_LIMIT:
				MainUI.Message( UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_COUNT_LIMIT"), MainUI.MessageType.Normal );
				break;

				case FollowStatus.REPEAT:
				MainUI.Message( UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_REPEAT"), MainUI.MessageType.Normal );
				break;

				case FollowStatus.SELF:
				MainUI.Message( UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_SELF"), MainUI.MessageType.Normal );
				break;

				case FollowStatus.UNKOWN:
				MainUI.Message( UIUtility.GetLocal("FOLLOW/FOLLOW_STATUS_UNKNOW"), MainUI.MessageType.Normal );
				break;
			}
		}

		return true;
	}

	/// <summary>
	/// Replaces the following list, then sets the local following count from the list size and the
	/// follower count from FollowMgr. Both following views are given the stored following quantity.
	/// </summary>
	private static bool ProcessFollowList( MessageBody body )
	{
		HttpFollowListRsp pkt = new HttpFollowListRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.FollowMgr.ClearFollowingList();

		for( int i = 0; i < pkt.FollowingList.Count; i++ )
		{
			GameEngine.FollowMgr.AddFollowing( pkt.FollowingList[ i ] );
		}

		GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.FollowMgr.GetFollowingList().Count, GameEngine.FollowMgr.GetFollowerCount() );
		MainUI.Followings.UpdateFollowing( GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity );
		MainUI.FollowingChannel.UpdateFollowing( GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity );

		return true;
	}

	/// <summary>
	/// Replaces the follower list and takes the follower count from its size. The followers view
	/// gets the packet's list count, which matches that size after the rebuild.
	/// </summary>
	private static bool ProcessFollowerList( MessageBody body )
	{
		HttpFollowerListRsp pkt = new HttpFollowerListRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.FollowMgr.ClearFollowerList();

		for( int i = 0; i < pkt.FollowerList.Count; i++ )
		{
			GameEngine.FollowMgr.AddFollower( pkt.FollowerList[ i ] );
		}

		GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.FollowMgr.GetFollowingCount(), GameEngine.FollowMgr.GetFollowerList().Count );
		MainUI.Followers.UpdateFollower( pkt.FollowerList.Count );

		return true;
	}

	/// <summary>
	/// Removes the unfollowed user even when the packet has no name. The success message box
	/// appears only when Name is non-empty.
	/// </summary>
	private static bool ProcessUnfollow( MessageBody body )
	{
		HttpUnFollowRsp pkt = new HttpUnFollowRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}
		
        if (!string.IsNullOrEmpty(pkt.Name))
			MainUI.MessageBox.AddText(UIUtility.GetLocal("FOLLOW/UNFOLLOW_SUCCESS") + " " + pkt.Name, UIUtility.GetLocal("OK"), false, null, UIUtility.GetLocal("SUCCESS"));

		GameEngine.FollowMgr.RemoveFollowingFromUserId( pkt.UserId );

		// Update my following and follower
		GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.FollowMgr.GetFollowingList().Count, GameEngine.FollowMgr.GetFollowerCount() );
		MainUI.Followings.UpdateFollowing( GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity );
		MainUI.FollowingChannel.UpdateFollowing( GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity );
		MainUI.BettingLobby.UpdateBtnFollow();

		// Update other player's follow me quantity
		Player player = GameEngine.PlayerMgr.GetPlayer( pkt.UserId );

		// Mirrors ProcessFollow by lowering a cached player's follower count by one, for example
		// from 11 to 10. Players not in PlayerMgr are left alone.
		if( player != null )
		{
			player.UpdateFollowQuantity( player.FollowingQuantity, player.FollowMeQuantity - 1 );
		}

		return true;
	}

	/// <summary>
	/// Suggestions are taken only while FollowMgr holds none. With 3 stored suggestions, the whole
	/// packet is ignored.
	/// </summary>
	private static bool ProcessFollowSuggestNty( MessageBody body )
	{
		HttpFollowSuggestNty pkt = new HttpFollowSuggestNty();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// Update follow suggestion
		if( GameEngine.FollowMgr.GetSuggestCount() < 1 )
		{
			for( int i = 0; i < pkt.PlayerList.Count; i++ )
			{
				GameEngine.FollowMgr.AddSuggest( pkt.PlayerList[ i ] );
			}
		}

		return true;
	}

	/// <summary>
	/// Adds each popup following on top of the current list without clearing it, recomputes the
	/// local counts, sets soft currency to the packet's value, and shows the resource title.
	/// </summary>
	private static bool ProcessFollowPopupRsp( MessageBody body )
	{
		HttpFollowPopupRsp pkt = new HttpFollowPopupRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// Add popup following
		foreach( ProtoFollowData followInfo in pkt.FollowingList )
		{
			GameEngine.FollowMgr.AddFollowing( followInfo, true );
		}

		// Update my following and follower
		GameEngine.PlayerMgr.LocalPlayer.UpdateFollowQuantity( GameEngine.FollowMgr.GetFollowingList().Count, GameEngine.FollowMgr.GetFollowerCount() );
		GameEngine.PlayerMgr.LocalPlayer.Currency.UpdateCurrency( CurrencyType.SOFT_CURRENCY, pkt.SoftCurrency );

		MainUI.ResourceTitle.Show( true );

		return true;
	}

	/// <summary>
	/// Clears the mail list before passing the whole packet to SetMailList.
	/// </summary>
	private static bool ProcessMailListRsp( MessageBody body )
	{
		HttpMailListRsp pkt = new HttpMailListRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.MailMgr.ClearMailList();
		GameEngine.MailMgr.SetMailList( pkt );

		return true;
	}

	/// <summary>
	/// Only DELETE changes local state, by removing the mail with the given id. READ,
	/// RECEIVE_REWARD and any other operation leave MailMgr as it is.
	/// </summary>
	private static bool ProcessMailOpRsp( MessageBody body )
	{
		HttpMailOpRsp pkt = new HttpMailOpRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		switch( pkt.MailOp )
		{
			case MailOp.READ:
			break;

			case MailOp.DELETE:
			GameEngine.MailMgr.DeleteMail( pkt.MailId );
			break;

			case MailOp.RECEIVE_REWARD:
			break;

			default:
			break;
		}

		return true;
	}

	/// <summary>
	/// A mail send response needs no handling here, so it just returns true.
	/// </summary>
	private static bool ProcessMailSendRsp( MessageBody body )
	{
		return true;
	}

	/// <summary>
	/// An empty tag list does nothing. DeleteTag decides whether the tag names are deleted or the
	/// name/value pairs are sent.
	/// </summary>
	private static bool ProcessOneSignalTagNty( MessageBody body )
	{
		HttpOneSignalTagNty pkt = new HttpOneSignalTagNty();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		if( pkt.Tags.Count > 0 )
		{
			if( pkt.DeleteTag )
			{
				List<string> tags = new List<string>();

				foreach( OneSignalTag tag in pkt.Tags )
				{
					tags.Add( tag.tagName );
				}

				RemoteNotificationMgr.DeleteOneSignalTags( tags );
			}
			else
			{
				// Dictionary.Add throws ArgumentException on a repeated key, so two tags with the
				// same name in one packet would throw, and nothing in this class catches it.
				Dictionary<string, string> tags = new Dictionary<string, string>();

				foreach( OneSignalTag tag in pkt.Tags )
				{
					tags.Add( tag.tagName, tag.tagValue );
				}

				RemoteNotificationMgr.SendOneSignalTags( tags );
			}
		}

		return true;
	}

	public static bool ProcessChestOpenRsp( MessageBody body )
	{
		HttpChestOpenRsp pkt = new HttpChestOpenRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// Passes the whole parsed packet to ChestMgr, which decides what to do with the opened
		// chest.
		GameEngine.ChestMgr.HandleChestOption( pkt );

		return true;
	}

	/// <summary>
	/// Returns void, unlike most handlers. A parse failure simply returns without logging.
	/// </summary>
	public static void ProcessMasteryUpdateRsp( MessageBody body )
	{
		HttpMasteryUpdateRsp pkt = new HttpMasteryUpdateRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return;
		}

		GameEngine.PlayerMgr.LocalPlayer.UpdateMastery( pkt.MasteryInfo );
	}

	public static bool ProcessTvChannelConnectRsp( MessageBody body )
	{
		HttpTvChannelSelectRsp pkt = new HttpTvChannelSelectRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// Passes the channel selection result to TvMgr as the response to its connect request.
		GameEngine.TvMgr.ChannelConnectResponse( pkt );

		return true;
	}

	public static bool ProcessLeaderBoardRsp( MessageBody body )
	{
		HttpLeaderBoardRsp pkt = new HttpLeaderBoardRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// Builds the leaderboard from the packet's entries through U2G.
		U2G.CreateLeaderBoard( pkt.entries );
       
        return true;
	}

	/// <summary>
	/// Join and cancel bet responses do nothing here and report success.
	/// </summary>
	public static bool ProcessBetJoinBet( MessageBody body )
	{
		return true;
	}

	public static bool ProcessBetCancelBet( MessageBody body )
	{
		return true;
	}

	/// <summary>
	/// If the player had no bet, the main game view is switched back in. Otherwise the reward
	/// screen is filled from the packet.
	/// </summary>
	public static bool ProcessBetReceiveReward( MessageBody body )
	{
		HttpBetReceiveRewardRsp pkt = new HttpBetReceiveRewardRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		if( !pkt.HasBet )
		{
			MainUI.GameMain.SwitchIn();
		}
		else
		{
			G2U.SetGolfBetRewards( pkt );
		}

		return true;
	}

	/// <summary>
	/// SetCurrentBetData must run first, because the percentage is computed from
	/// BetMgr.CurrentBetData rather than from the packet.
	/// </summary>
	public static bool ProcessBetSyncData( MessageBody body )
	{
		HttpBetSyncDataRsp pkt = new HttpBetSyncDataRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.BetMgr.SetCurrentBetData( pkt );

		float percent = U2G.GetSelectBettingPercent( GameEngine.BetMgr.CurrentBetData );

		G2U.UpdateBetCountPercent( percent );

		return true;
	}

	public static bool ProcessBetAutoBet( MessageBody body )
	{
		HttpBetAutolBetRsp pkt = new HttpBetAutolBetRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// The auto-bet amount is stored in FollowMgr, not BetMgr, and then the auto-betting dialog
		// is closed.
		GameEngine.FollowMgr.UpdateAutoBetAmount( pkt );
		MainUI.AutoBetting.CloseDialog();

		return true;
	}

	public static bool ProcessSkillUpdate( MessageBody body )
	{
		HttpSkillUpdateRsp pkt = new HttpSkillUpdateRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}


		// The skill inventory is updated before the skill tree view is redrawn, so the view shows
		// the new data.
		GameEngine.PlayerMgr.LocalPlayer.UpdateSkillInventory( pkt );
		MainUI.DialogSkillTree.UpdateSkillTreeView( true );

		return true;
	}

	private static bool ProcessPlayerSetMessage(MessageBody body)
	{
		HttpPlayerSetMessageRsp pkt = new HttpPlayerSetMessageRsp();

		if (!pkt.LoadMessage(body))
		{
			return false;
		}

		// Only a SUCCESS status changes the stored message, but the edit view and the profile are
		// given the packet's message whatever the status.
		if (pkt.Status == MessageChangeStatus.SUCCESS)
		{
			GameEngine.PlayerMgr.LocalPlayer.Info.UserMessage = pkt.PlayerMessage;
		}
		
        MainUI.EditMessage.UpdateMessage(pkt);
        MainUI.ProfileMe.SetPlayerMessage(pkt.PlayerMessage);

		return true;
	}

	private static bool ProcessPlayerSetAvatar(MessageBody body)
	{
		HttpPlayerSetAvatarRsp pkt = new HttpPlayerSetAvatarRsp();

		if (!pkt.LoadMessage(body))
		{
			return false;
		}

		// The avatar is applied only when it is non-empty and differs from the current one, so a
		// repeated name skips both view updates.
		if( !string.IsNullOrEmpty( pkt.Avatar ) &&
		   !GameEngine.PlayerMgr.LocalPlayer.Info.AvatarName.Equals( pkt.Avatar ) )
		{
			GameEngine.PlayerMgr.LocalPlayer.Info.AvatarName = pkt.Avatar;
			
			MainUI.ProfileMe.SetAvatar( pkt.Avatar );

			MainUI.GameMain.playView.SetAvatar( pkt.Avatar );
		}

		return true;
	}

	private static bool ProcessPlayerSoftCurrency( MessageBody body )
	{
		HttpSoftCurrencyRsp pkt = new HttpSoftCurrencyRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		// Sets soft currency to the value in the response, then shows the resource title so the
		// new amount is displayed.
		GameEngine.PlayerMgr.LocalPlayer.Currency.UpdateCurrency( CurrencyType.SOFT_CURRENCY, pkt.SoftCurrency );
		MainUI.ResourceTitle.Show( true );

		return true;
	}

	/// <summary>
	/// Exceptions thrown by the BI log handler are caught and logged, so they never reach
	/// HandleServerRsp.
	/// </summary>
	private static void ProcessBiServerToClient( MessageBody body )
	{
		try
		{
			OBi.HandleServerBiLog( body.biLog );
		}
		catch( Exception e )
		{
			Debug.LogException( e );
		}
	}

	/// <summary>
	/// A parse failure is logged as an error. On success the waiting list is stored, and the
	/// on-call view gets the count read back from OnCallMgr.
	/// </summary>
	private static void ProcessOnCallListWaiting( MessageBody body )
	{
		HttpOnCallListWaitingRsp pkt = new HttpOnCallListWaitingRsp();

		if( !pkt.LoadMessage( body ) )
		{
			Debug.LogError( "ProcessOnCallListWaiting invalid response" );
			return;
		}

		GameEngine.OnCallMgr.SetOnCallWaitingList( pkt );
		MainUI.OnCallList.UpdateWaitingList( GameEngine.OnCallMgr.GetWaitingList().Count );
	}
	
	/// <summary>
	/// Answers the mini game list request sent from ProcessPlayerLoadRsp, storing the plays and the
	/// next change time.
	/// </summary>
	private static bool ProcessMiniGameListRsp( MessageBody body )
	{
		HttpMiniGameListRsp pkt = new HttpMiniGameListRsp();

		if( !pkt.LoadMessage( body ) )
		{
			return false;
		}

		GameEngine.MiniGameMgr.SetMiniGameList( pkt.MiniGamePlays, pkt.NextChangeTime );

		return true;
	}
}
