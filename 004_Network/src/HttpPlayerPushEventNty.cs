/*
 * Reads a push-event notice. LoadMessage exposes the reply's pushEvents list object itself; it is
 * null before loading and stays null when the body or notice is missing.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpPlayerPushEventNty : IHttpPktRsp
{
    public HttpPlayerPushEventNty()
    {
    }

    public List<PushEvent> pushEvents
    {
        get; private set;
    }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerPushEventNty rsp = body.playerPushEventNty;
        if (rsp == null)
            return false;

        this.pushEvents = rsp.pushEvents;
        return true;
    }
}
