/*
 * Reads the mini-game list reply. It wraps each MemMiniGamePlay in a DataMiniGamePlay and keeps
 * the next change time if the reply sent one.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpMiniGameListRsp : IHttpPktRsp
{
	public HttpMiniGameListRsp ()
	{
		MiniGamePlays = new List<DataMiniGamePlay>();
		// 0 means the reply gave no next change time.
		NextChangeTime = 0;
	}
	
	public List<DataMiniGamePlay> MiniGamePlays { get; private set; }
	
	public long NextChangeTime{ get; private set; }

	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null) {
			return false;
		}
		
		MsgMiniGameListRsp rsp = body.miniGameListRsp;
		if (rsp == null) {
			return false;
		}
		
		// Plays are appended in the order the reply lists them.
		foreach (MemMiniGamePlay memMiniGamePlaye in rsp.miniGamePlays) 
		{
			MiniGamePlays.Add(new DataMiniGamePlay(memMiniGamePlaye));
		}

		if (rsp.nextChangeTimeSpecified) 
		{
			NextChangeTime = rsp.nextChangeTime;
		} 

		return true;
	}
}
