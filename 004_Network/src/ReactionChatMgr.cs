/*
 * Initialize loads the reaction table from the ReactionChat spreadsheet, keying every row of every
 * sheet by its Id. A chosen reaction is sent with the local player's id. Lookups need Initialize
 * to have run first.
 */
using System.Collections.Generic;
using Shared;

public class ReactionChatMgr : IManager
{
    private Dictionary<string, ResReactionChat> m_reactionList;
    private readonly string k_fileName = "ReactionChat";

    public override void Initialize()
    {
        m_reactionList = new Dictionary<string, ResReactionChat>();

        string text = Common.SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader sr = new SpreadsheetReader(k_fileName, text);

        foreach (string sheet in sr.Sheets)
        {
            // The reader is pointed at each sheet before its rows are read.
            sr.Sheet = sheet;
            for (int i = 0; i < sr.GetNumRows(sheet); ++i)
            {
                ResReactionChat res = new ResReactionChat();
                res.LoadFrom(sr, sheet, i);
                // Add throws when two rows share an Id, so ids must be unique across all sheets.
                m_reactionList.Add(res.Id, res);
            }
        }
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    public ResReactionChat GetReactionInfo(string id)
    {
        ResReactionChat res = null;
        // A null id returns null instead of throwing from the dictionary lookup.
        if (id != null)
        {
            m_reactionList.TryGetValue(id, out res);
        }
        return res;
    }

    public void SendReactionChatReq(string id)
    {
        NetPacketReactionChatRequest packet = new NetPacketReactionChatRequest();
        packet.UserId = GameEngine.PlayerMgr.LocalPlayer.UserId;
        packet.ChatId = id;
        // Reactions travel over the game session connection, like cheers.
        GameEngine.SessionMgr.SendPacket(packet);
    }
}
