/*
 * Keeps the local player's chat state: the channel entered and one message list per friend id.
 * Initialize must run before any private chat call or Shutdown, since it creates the dictionary
 * that Shutdown clears. Connect enters the global channel. A channel message goes straight to the
 * chat panel as an entry built from the local player's info. A private message is added to that
 * friend's session, and then OnPrivateMsgReceived is raised.
 */
using System;
using System.Collections.Generic;

//
// Chat has no request in the game's protocol: the channel and private messages the player
// sends are kept and shown on this client only.
//
public class ChatMgr : IManager
{
    public event Action OnPrivateMsgReceived;

    private Dictionary<string, PrivateChatInfo> m_privateChats;
    private string m_channelId;
    private const string k_globalChannel = "global";

    public override void Initialize()
    {
        m_privateChats = new Dictionary<string, PrivateChatInfo>();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
        m_privateChats.Clear();
    }

    public void Connect()
    {
        EnterGlobalChannel();
    }

    public void EnterChannel(string channelId)
    {
        m_channelId = channelId;
    }

    public void EnterGlobalChannel()
    {
        EnterChannel(k_globalChannel);
    }

    public void SendChannelMessage(string text)
    {
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        // Nothing is shown before Connect or EnterChannel, or when there is no local player or
        // chat panel.
        if (player == null || m_channelId == null || MainUI.ChatPanel == null)
        {
            return;
        }

        UIChatMessageInfo info = new UIChatMessageInfo();
        info.playerId = player.UserId;
        info.iconStr = player.Info.AvatarName;
        info.playerName = player.Info.UserName;
        info.level = player.Info.Level;
        info.content = text;
        MainUI.ChatPanel.AppendMessage(info);
    }

    public PrivateChatInfo GetPrivateChatSession(string friendId)
    {
        PrivateChatInfo info;
        // A friend id seen for the first time gets an empty session, so this never returns null.
        if (!m_privateChats.TryGetValue(friendId, out info))
        {
            info = new PrivateChatInfo();
            m_privateChats.Add(friendId, info);
        }
        return info;
    }

    public void SendPrivateMessage(string friendId, string text)
    {
        ChatMsgInfo msg = new ChatMsgInfo();
        msg.userId = GameEngine.PlayerMgr.LocalPlayer.UserId;
        msg.msg = text;
        GetPrivateChatSession(friendId).messages.Add(msg);

        // The event is raised for the local player's own message too; with no listener it is
        // skipped.
        if (OnPrivateMsgReceived != null)
        {
            OnPrivateMsgReceived();
        }
    }
}
