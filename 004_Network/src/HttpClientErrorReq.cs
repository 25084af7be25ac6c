/*
 * Packages a client-side error report for the ClientError message: seconds since start, a
 * ClientErrorType, the message text, a stack trace and a too-many flag.
 */
using net.velmevel.proto;

public class HttpClientErrorReq : IHttpPktReq
{
    public HttpClientErrorReq(float time, ClientErrorType errorType, string errorMessage, string stackTrace, bool tooMany)
    {
        m_timeSinceStart = time;
        m_errorType = errorType;
        m_errorMessage = errorMessage;
        m_stackTrace = stackTrace;
        m_tooMany = tooMany;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.ClientError;
        }
    }

    /// <summary>
    /// Every value is copied as given, with no trimming or null handling, so long messages or stack
    /// traces are sent whole. A new message is built on each call.
    /// </summary>
    public MessageBody GetBody()
    {
        MsgClientError message = new MsgClientError();
        message.timeSinceStart = m_timeSinceStart;
        message.errorType = m_errorType;
        message.errorMessage = m_errorMessage;
        message.stackTrace = m_stackTrace;
        message.tooMany = m_tooMany;

        MessageBody body = new MessageBody();
        body.clientError = message;

        return body;
    }

    private float m_timeSinceStart;
    private ClientErrorType m_errorType;
    private string m_errorMessage;
    private string m_stackTrace;
    private bool m_tooMany;
}
