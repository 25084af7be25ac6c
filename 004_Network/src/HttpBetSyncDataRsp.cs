/*
 * Parses a BetSyncDataRsp into a session id, a selected player, an amount and a list of bet
 * amounts.
 */
using net.velmevel.proto;
using System.Collections.Generic;

public class HttpBetSyncDataRsp : IHttpPktRsp
{
    public HttpBetSyncDataRsp()
    {
        SessionId = string.Empty;
        SelectPlayer = string.Empty;
        Amount = 0;

        m_betAmountList = new List<ProtoBetAmount>();
    }

    public string SessionId { get; private set; }
    public string SelectPlayer { get; private set; }
    public int Amount { get; private set; }

    /// <summary>
    /// This public field is created empty in the constructor. LoadMessage only appends to it, so
    /// reusing an instance keeps the entries of earlier loads.
    /// </summary>
    public List<ProtoBetAmount> m_betAmountList = null;

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.betSyncDataRsp;

        if (message == null)
            return false;

        if (message.sessionIdSpecified)
            SessionId = message.sessionId;

        if (message.selectPlayerSpecified)
            SelectPlayer = message.selectPlayer;

        if (message.amountSpecified)
            Amount = message.amount;

        {
            // amountList is copied without a specified check whenever the message exists, and each
            // element is wrapped in a new ProtoBetAmount.
            for (int i = 0; i < message.amountList.Count; i++)
            {
                m_betAmountList.Add(new ProtoBetAmount(message.amountList[i]));
            }
        }

        return true;
    }
}
