/*
 * Parses a BetReceiveRewardRsp into six read-only values: session id, RewardsReady, HasBet,
 * WinerId, Reward and SelectId.
 */
using net.velmevel.proto;

public class HttpBetReceiveRewardRsp : IHttpPktRsp
{
    /// <summary>
    /// These defaults describe a response with nothing set: not ready, no bet, zero reward and
    /// empty ids.
    /// </summary>
    public HttpBetReceiveRewardRsp()
    {
        SessionId = string.Empty;
        RewardsReady = false;
        HasBet = false;
        WinerId = string.Empty;
        Reward = 0;
        SelectId = string.Empty;
    }

    public string SessionId { get; private set; }
    public bool RewardsReady { get; private set; }
    public bool HasBet { get; private set; }
    public string WinerId { get; private set; }
    public int Reward { get; private set; }
    public string SelectId { get; private set; }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.betReceiveRewardRsp;

        if (message == null)
            return false;

        // Each property is overwritten only when its specified flag is set, so a partial response
        // mixes received values with the constructor defaults.
        if (message.sessionIdSpecified)
            SessionId = message.sessionId;

        if (message.rewardsReadySpecified)
            RewardsReady = message.rewardsReady;

        if (message.hasBetSpecified)
            HasBet = message.hasBet;

        if (message.winerIdSpecified)
            WinerId = message.winerId;

        if (message.rewardSpecified)
            Reward = message.reward;

        if (message.selectIdSpecified)
            SelectId = message.selectId;

        return true;
    }
}
