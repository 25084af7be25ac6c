/*
 * Carries a course-selection request. The constructor stores its six arguments, and GetBody copies
 * them unchanged into a MsgPlayerSelectCourseReq tagged PLAYERSELECTCOURSEREQ.
 */
using net.velmevel.proto;

public class HttpPktPlayerSelectCourseReq : IHttpPktReq
{
    /// <summary>
    /// The arguments are held until GetBody, so each call to GetBody builds a new proto message
    /// from the same stored values.
    /// </summary>
    public HttpPktPlayerSelectCourseReq(string courseId, bool isPvP, bool isLive, bool initialReq, bool finalReq, float waitSeconds)
    {
        this.m_courseId = courseId;
        this.m_isPvP = isPvP;
        this.m_isLive = isLive;
        this.m_initialReq = initialReq;
        this.m_finalReq = finalReq;
        this.m_waitSeconds = waitSeconds;
    }

    public MessageId Id
    {
        get { return MessageId.PLAYERSELECTCOURSEREQ; } 
    }

    public MessageBody GetBody()
    {
        MsgPlayerSelectCourseReq selectCourseReq = new MsgPlayerSelectCourseReq();
        selectCourseReq.courseId = m_courseId;
        selectCourseReq.isPvP = m_isPvP;
        selectCourseReq.isLive = m_isLive;
        selectCourseReq.initialReq = m_initialReq;
        selectCourseReq.finalReq = m_finalReq;
        selectCourseReq.waitSeconds = m_waitSeconds;

        MessageBody body = new MessageBody();
        body.playerSelectCourseReq = selectCourseReq;

        return body;
    }

    /// <summary>
    /// The constructor, the only one the class has, assigns every field, so these initial values
    /// are replaced before GetBody can read them.
    /// </summary>
    private bool m_isPvP = false;
    private bool m_isLive = false;
    private bool m_initialReq = false;
    private bool m_finalReq = false;
    private float m_waitSeconds = 0.0f;

    private string m_courseId = string.Empty;
}
