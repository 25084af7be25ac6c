/*
 * Builds a skill-reset request: the constructor stores the useItem flag, and GetBody sends it in a
 * MsgSkillResetReq tagged SKILLRESETREQ.
 */
using net.velmevel.proto;

public class HttpSkillResetReq : IHttpPktReq
{
    public HttpSkillResetReq(bool useItem)
    {
        m_useItem = useItem;
    }

    public MessageId Id
    {
        get
        {
            return  MessageId.SKILLRESETREQ ;
        }
    }

    public MessageBody GetBody()
    {
        MsgSkillResetReq reqSkillReset = new MsgSkillResetReq();
        reqSkillReset.useItem = m_useItem;

        MessageBody body = new MessageBody();
        body.skillResetReq = reqSkillReset;
        return body;
    }

    bool m_useItem;
}
