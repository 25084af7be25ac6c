/*
 * Routes debug-class packets from the session manager to game-side handlers. StartManager
 * subscribes OnPacketReceive to the session's packet event and Shutdown removes it, so packets are
 * handled only between those two calls. Non-debug packets are ignored. A notify packet with text
 * opens a message box and logs a warning, a set-club packet passes player, club and rarity to the
 * golfer manager, and any other debug type is logged as an error.
 */
using net.velmevel.proto;
using Shared;
using System;
using UnityEngine;

public class DebugPacketProcessor : IManager
{
    public DebugPacketProcessor()
    {
    }

    public override void Initialize()
    {
    }

    public override void StartManager()
    {
        GameEngine.SessionMgr.m_onReceivePacket += new NetworkClient.PacketHandler(OnPacketReceive);
    }

    public override void Shutdown()
    {
        // Removing a newly built delegate works because delegates compare equal by target and
        // method, so this unhooks the handler added in StartManager.
        GameEngine.SessionMgr.m_onReceivePacket -= new NetworkClient.PacketHandler(OnPacketReceive);
    }

    public void HandleDebugServerRsp(MessageId id, MessageBody body, ErrorCode errorCode)
    {
        if (errorCode != ErrorCode.ERR_OK)
        {
            return;
        }
    }

    private void OnPacketReceive(NetPacket packet)
    {
        if (packet.Class != PacketClass.DEBUG)
        {
            return;
        }

        switch (packet.Header.Type)
        {
            case PacketType.DEBUG_NOTIFY_CLIENT:
                {
                    NetPacketDebugNotifyClient notifyPacket = packet as NetPacketDebugNotifyClient;
                    if (notifyPacket != null)
                    {
                        string message = notifyPacket.Message;
                        // Null or empty text is dropped, so no blank message box is opened.
                        if (!string.IsNullOrEmpty(message))
                        {
                            MainUI.MessageBox.AddText(message, "OK", true, null, string.Empty);
                            Debug.LogWarning("Server Message: " + message);
                        }
                    }
                    break;
                }

            case PacketType.DEBUG_SET_CLUB:
                {
                    NetPacketDebugSetClub setClubPacket = (NetPacketDebugSetClub)packet;
                    if (setClubPacket != null)
                    {
                        GameEngine.GolferMgr.DebugSetClub(setClubPacket.PlayerId, setClubPacket.ClubId, setClubPacket.ClubRarity);
                    }

                    break;
                }

            default:
                Debug.LogError("DebugPacketProcessor - no reciever for packet type: " + packet.Header.Type);
                break;
        }
    }
}
