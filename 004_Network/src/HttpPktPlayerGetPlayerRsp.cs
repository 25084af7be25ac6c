/*
 * Reads a get-player reply. Scalars are copied only when marked specified. Info, stats and golf
 * bag are converted through HttpPktPlayerConvert only when present, so a reply without them leaves
 * those properties null. Chests are appended one by one. LoadMessage returns false only for a
 * missing body or playerGetPlayerRsp.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpPktPlayerGetPlayerRsp : IHttpPktRsp
{
	public HttpPktPlayerGetPlayerRsp()
	{
		UserId = string.Empty;
		// Null here lets callers tell an omitted section apart from an empty one.
		Info = null;
		Stats = null;
		GolfBag = null;
		ChestList = new List<ChestInfo>();
		FollowingQuantity = 0;
		FollowMeQuantity = 0;
		// Stays 0 when the reply sends no rank.
		WorldRank = 0;
	}

	public string UserId { get; private set; }
	
	public PlayerInfo Info { get; private set; }

	public PlayerStats Stats { get; private set;}

	public GolfBagInfo GolfBag { get; private set; }

	public List<ChestInfo> ChestList { get; private set; }

	public int FollowingQuantity { get; private set; }

	public int FollowMeQuantity { get; private set; }

	public int WorldRank { get; private set; }

	public bool LoadMessage(MessageBody body)
	{
		if (body == null) { return false; }
		
		MsgPlayerGetPlayerRsp msgPlayerGetPlayerRsp = body.playerGetPlayerRsp;
		if (msgPlayerGetPlayerRsp == null) { return false; }
		
		if (msgPlayerGetPlayerRsp.userIdSpecified) { this.UserId = msgPlayerGetPlayerRsp.userId; }

		if (msgPlayerGetPlayerRsp.followingQuantitySpecified) { this.FollowingQuantity = msgPlayerGetPlayerRsp.followingQuantity; }
		if (msgPlayerGetPlayerRsp.followMeQuantitySpecified) { this.FollowMeQuantity = msgPlayerGetPlayerRsp.followMeQuantity; }

		if (msgPlayerGetPlayerRsp.info != null) {
			this.Info = HttpPktPlayerConvert.GetPlayerInfo(msgPlayerGetPlayerRsp.info);
		}

		if (msgPlayerGetPlayerRsp.stats != null) {
			// Converting stats also reports a game-count event inside GetPlayerStats.
			this.Stats = HttpPktPlayerConvert.GetPlayerStats(msgPlayerGetPlayerRsp.stats);
		}

		if (msgPlayerGetPlayerRsp.golfBag != null) {
			this.GolfBag = HttpPktPlayerConvert.GetGolfBag(msgPlayerGetPlayerRsp.golfBag);
		}

		// Appends to ChestList, so loading twice duplicates the chests.
		foreach(var chest in msgPlayerGetPlayerRsp.chestList) {
			this.ChestList.Add(HttpPktPlayerConvert.GetChestInfo(chest));
		}

		if(msgPlayerGetPlayerRsp.worldRankSpecified) {
			WorldRank = msgPlayerGetPlayerRsp.worldRank;
		}

		return true;
	}
}
