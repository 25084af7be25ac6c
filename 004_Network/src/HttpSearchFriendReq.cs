/*
 * Builds a friend search request: the constructor stores the search text, and GetBody sends it
 * unchanged in a MsgSearchFriendReq tagged SEARCHFRIENDREQ.
 */
using net.velmevel.proto;

public class HttpSearchFriendReq : IHttpPktReq
{
    public HttpSearchFriendReq(string searchString)
    {
        this.m_searchString = searchString;
    }

    public MessageId Id
    {
        get { return MessageId.SEARCHFRIENDREQ ; } 
    }

    public MessageBody GetBody()
    {
        MsgSearchFriendReq message = new MsgSearchFriendReq();
        message.searchString = m_searchString;

        MessageBody body = new MessageBody();
        body.searchFriendReq = message;

        return body;
    }

    string m_searchString = string.Empty ;
}
