/*
 * Builds an empty skill-update request: Id reports SKILLUPDATEREQ, and GetBody wraps a new
 * MsgSkillUpdateReq in a MessageBody.
 */
using net.velmevel.proto;

public class HttpSkillUpdateReq : IHttpPktReq
{
    public HttpSkillUpdateReq()
    {
    }

    public MessageId Id
    {
        get
        {
            return  MessageId.SKILLUPDATEREQ ;
        }
    }

    public MessageBody GetBody()
    {
        MsgSkillUpdateReq reqSkillUpdate = new MsgSkillUpdateReq();

        MessageBody body = new MessageBody();
        body.skillUpdateReq = reqSkillUpdate;
        return body;
    }
}
