/*
 * Reads a follow response into a result status and one ProtoFollowData. LoadMessage returns false
 * if the body or its followRsp part is null.
 */
using net.velmevel.proto;

/// <summary>
/// Http follow rsp.
/// </summary>
public class HttpFollowRsp : IHttpPktRsp
{
    public HttpFollowRsp() {
        followInfo = new ProtoFollowData();
        // SUCCESS is the default kept when the response leaves result unset, because LoadMessage
        // overwrites it only when resultSpecified is true.
        Result = FollowStatus.SUCCESS;
    }

    public ProtoFollowData followInfo {
        get;
        private set;
    }

    public FollowStatus Result {
        get;
        private set;
    }

    // messageBody
    public bool LoadMessage(MessageBody body) {
        if(body == null) {
            return false;
        }
        MsgFollowRsp followRsp = body.followRsp;
        if(followRsp == null) {
            return false;
        }

        if(followRsp.resultSpecified) {
            Result = followRsp.result;
        }

        followInfo.LoadFromProto(followRsp.follow);
        return true;
    }
}
