/*
 * Server -> client (debug): set a player's club.
 */
using System.IO;
using net.velmevel.proto;

namespace Shared
{
    /// <summary>
    /// Sets a player's club for debugging: the player id and club id as strings, then the rarity as
    /// its int value, read back in the same order.
    /// </summary>
    public class NetPacketDebugSetClub : NetPacket
    {
        public string PlayerId { get; set; }
        public string ClubId { get; set; }
        public Rarity ClubRarity { get; set; }

        public NetPacketDebugSetClub()
            : base(PacketType.DEBUG_SET_CLUB, PacketClass.DEBUG)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteString(writer, ClubId);
            writer.Write((int)ClubRarity);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            ClubId = reader.ReadString();
            // Any int casts to Rarity without error, even one with no named member, so a value
            // that has no name arrives without any error.
            ClubRarity = (Rarity)reader.ReadInt32();
        }
    }
}
