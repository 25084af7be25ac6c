/*
 * Reads a leaderboard reply into entries; LoadMessage returns false if the body or its
 * leaderBoardRsp is missing.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpLeaderBoardRsp : IHttpPktRsp
{
	public HttpLeaderBoardRsp ()
	{
		entries = new List<LeaderBoardEntry>();
	}

	public List<LeaderBoardEntry> entries { get; private set; }
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null) {
			return false;
		}
		
		MsgLeaderBoardRsp rsp = body.leaderBoardRsp;
		if (rsp == null) {
			return false;
		}
		
		// Appends rather than replaces, so a second load adds to the earlier entries.
		entries.AddRange(rsp.entries);
		return true;
	}
}
