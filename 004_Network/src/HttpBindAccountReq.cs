/*
 * Builds a BindAccountReq body from six values: puid, password, auth provider, auth data, SNS id
 * and a force-connect flag.
 */
using net.velmevel.proto;

public class HttpBindAccountReq : IHttpPktReq
{
    public HttpBindAccountReq(string puid, string passwd, string authProvider, string authData, string snsId, bool forceConnect)
    {
        m_puid = puid;
        m_passwd = passwd;
        m_authProvider = authProvider;
        m_authData = authData;
        m_snsId = snsId;
        m_forceConnect = forceConnect;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.BindAccountReq;
        }
    }

    public MessageBody GetBody()
    {
        // Fields are copied one to one; m_passwd is the only one stored under a differently named
        // message field, password. No value is checked or defaulted here, so null arguments go
        // into the message as given.
        MsgBindAccountReq message = new MsgBindAccountReq();
        message.puid = m_puid;
        message.password = m_passwd;
        message.authProvider = m_authProvider;
        message.authData = m_authData;
        message.snsId = m_snsId;
        message.forceConnect = m_forceConnect;

        MessageBody body = new MessageBody();
        body.bindAccountReq = message;

        return body;
    }

    private string m_puid;
    private string m_passwd;
    private string m_authProvider;
    private string m_authData;
    private string m_snsId;
    private bool m_forceConnect;
}
