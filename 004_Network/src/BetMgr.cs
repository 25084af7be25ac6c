/*
 * Keeps the client's view of one bet in a single BetData and updates it from two sources: a full
 * sync response that replaces every field, and a betting-update packet that replaces only the
 * per-user amounts. Join and cancel requests change the local selection and amount right after the
 * request is sent, then push the result to the bet screen. A sync request first clears all local
 * bet data. Initialize must run before any other call, since it creates CurrentBetData.
 */
using System.Collections.Generic;
using UnityEngine;
using Shared;
public class BetData {
	public BetData() {
		SessionId	= string.Empty;
		SelectId	= string.Empty;
		
		Amount 		= 0;
		
		BetAmountList = new List<ProtoBetAmount>();
	}
	
	public string SessionId { get; set; }
	public string SelectId { get; set; }
	public int Amount { get; set; }
	public List<ProtoBetAmount> BetAmountList { get; set; }
	
	/// <summary>
	/// The list instance is kept and only emptied, so any code still holding BetAmountList sees the
	/// cleared contents.
	/// </summary>
	public void Clear() {
		SessionId 		= string.Empty;
		SelectId 			= string.Empty;
		
		Amount = 0;
		BetAmountList.Clear();
	}
}

public class BetMgr : IManager {
	//---------------------------------------
	//		public
	public BetData CurrentBetData;
	
	public override void Initialize() {
		CurrentBetData = new BetData();
	}
	
	public override void StartManager() {
	}
	
	public override void Shutdown() {
	}
	
	#region Set Data
	public void SetCurrentBetData(HttpBetSyncDataRsp message) {
		CurrentBetData.SessionId 		= message.SessionId;
		CurrentBetData.SelectId 		= message.SelectPlayer;
		CurrentBetData.Amount 			= message.Amount;
		
		CurrentBetData.BetAmountList.Clear();
		foreach(var item in message.m_betAmountList) {
			CurrentBetData.BetAmountList.Add(item);
		}
	}
	
	/// <summary>
	/// Each entry's item1 becomes UserId and item2 becomes Amount; session, selection and total
	/// amount keep their current values.
	/// </summary>
	public void SetCurrentBetData(NetPacketUpdateBetting bPacket) {
		CurrentBetData.BetAmountList.Clear();
		foreach(var item in bPacket.m_amountList) {
			var receiveReward 	= new ProtoBetAmount();
			
			receiveReward.UserId 	= item.item1;
			receiveReward.Amount 	= item.item2;
			
			CurrentBetData.BetAmountList.Add(receiveReward);
		}
	}
	#endregion
	
	#region Req
	public void SendJoinBetReq(string sessionId, string selectPlayer, int amount) {
		// An empty session or selection, or an amount of zero or less, logs an error and sends
		// nothing, leaving local state unchanged.
		if(string.IsNullOrEmpty(sessionId) || string.IsNullOrEmpty(selectPlayer) || amount <= 0) {
			Debug.LogError("SendJoinBetReq error!");
			return;
		}
		
		HttpBetJoinBetReq bPacket 		= new HttpBetJoinBetReq(sessionId, selectPlayer, amount);
			
		GameEngine.SendMainServerPreCalcRequest(bPacket);
		
		CurrentBetData.SelectId 	= selectPlayer;
		CurrentBetData.Amount		= amount;
		
		G2U.UpdatePvpBetScreen(CurrentBetData);
	}
	
	public void SendCancelBetReq(string sessionId) {
		if(string.IsNullOrEmpty(sessionId)) {
			return;
		}
		
		HttpBetCancelBetReq bPacket 	= new HttpBetCancelBetReq(sessionId);
			
		GameEngine.SendMainServerPreCalcRequest(bPacket);
		
		CurrentBetData.SelectId 	= string.Empty;
		CurrentBetData.Amount 		= 0;
		
		G2U.UpdatePvpBetScreen(CurrentBetData);
	}
	
	public void SendReceiveRewardReq(string sessionId) {
		if(string.IsNullOrEmpty(sessionId)) {
			return;
		}
		
		HttpBetReceiveRewardReq bPacket 	= new HttpBetReceiveRewardReq(sessionId);
			
		GameEngine.SendMainServer(bPacket);
	}
	
	public void SendSyncBetReq(string sessionId) {
		if(string.IsNullOrEmpty(sessionId)) {
			return;
		}
		
		// Clearing before the request means the local bet data reads as empty from this point on.
		ResetCurrentBetData();
		
		HttpBetSyncDataReq bPacket	= new HttpBetSyncDataReq(sessionId);
			
		GameEngine.SendMainServer(bPacket);
	}
	#endregion
	
	void ResetCurrentBetData() {
		CurrentBetData.Clear();
	}
}
