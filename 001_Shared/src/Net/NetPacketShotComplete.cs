/*
 * Client -> server: the player's shot has come to rest.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Reports that a player's shot has finished, naming the player by id, the only body field.
    /// </summary>
    public class NetPacketShotComplete : NetPacket
    {
        public string PlayerId { get; set; }

        public NetPacketShotComplete()
            : base(PacketType.SHOT_COMPLETE, PacketClass.GAME)
        {
        }

        /// <summary>
        /// Chaining to this() sets the SHOT_COMPLETE type and GAME class before the id is stored.
        /// </summary>
        public NetPacketShotComplete(string playerId)
            : this()
        {
            PlayerId = playerId;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
        }
    }
}
