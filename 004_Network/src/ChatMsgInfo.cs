/// <summary>
/// One chat message: the sender's user id and its text.
/// </summary>
public class ChatMsgInfo
{
    public string userId;
    public string msg;
}
