/*
 * Reads the friend search reply. LoadMessage wraps each proto friend in a new ProtoFriendData and
 * appends it to FriendList in reply order, returning false only when the body or reply is missing.
 */
using net.velmevel.proto;
using System.Collections.Generic;

public class HttpSearchFriendRsp : IHttpPktRsp
{
    public HttpSearchFriendRsp()
    {
        FriendList = new List<ProtoFriendData>();
    }

    public List<ProtoFriendData> FriendList
    {
        get;
        private set;
    }

    public bool LoadMessage(net.velmevel.proto.MessageBody body)
    {
        if (body == null)
            return false;

        MsgSearchFriendRsp rsp = body.searchFriendRsp;
        if (rsp == null)
            return false;

        for (int i = 0; i < rsp.friends.Count; ++i)
        {
            FriendList.Add ( new ProtoFriendData(rsp.friends[i]));
        }
        
        return true;
    }
}
