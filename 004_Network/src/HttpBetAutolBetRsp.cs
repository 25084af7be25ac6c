/*
 * Reads the user id and amount carried by a BetAutoBetRsp.
 */
using net.velmevel.proto;

public class HttpBetAutolBetRsp : IHttpPktRsp
{
    public HttpBetAutolBetRsp()
    {
        UserId = string.Empty;
        Amount = 0;
    }

    public string UserId { get; private set; }
    public int Amount { get; private set; }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.betAutoBetRsp;

        if (message == null)
            return false;

        // A field is copied only when its specified flag is set, so absent fields keep the empty
        // string and zero from the constructor.
        if (message.userIdSpecified)
            UserId = message.userId;

        if (message.amountSpecified)
            Amount = message.amount;

        return true;
    }
}
