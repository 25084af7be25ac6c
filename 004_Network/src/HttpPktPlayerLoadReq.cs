/*
 * Builds an empty player-load request: Id tags it as PLAYERLOADREQ, and GetBody wraps a new
 * MsgPlayerLoadReq with no fields set in a MessageBody.
 */
using net.velmevel.proto;

/// <summary>
/// 유저 정보 요청
/// </summary>
public class HttpPktPlayerLoadReq : IHttpPktReq
{
    public HttpPktPlayerLoadReq()
    {
    }

    public MessageId Id
    {
        get { return MessageId.PLAYERLOADREQ; }
    }

    public MessageBody GetBody()
    {
        MsgPlayerLoadReq loadReq = new MsgPlayerLoadReq();

        MessageBody body = new MessageBody();
        body.playerLoadReq = loadReq;

        return body;
    }
}
