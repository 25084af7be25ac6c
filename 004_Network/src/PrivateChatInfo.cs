/*
 * One private chat: its messages in the order ChatMgr added them.
 */
using System.Collections.Generic;

public class PrivateChatInfo
{
    public List<ChatMsgInfo> messages = new List<ChatMsgInfo>();
}
