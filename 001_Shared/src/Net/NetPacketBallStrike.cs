/*
 * Both ways: a player strikes the ball.
 */
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Carries one stroke: who struck, at which simulation time, the direction and power, and the
    /// putting and IsRight flags. The full constructor sets every field for sending. The empty one
    /// is for receipt, where ReadBody fills the fields in the order WriteBody writes them.
    /// </summary>
    public class NetPacketBallStrike : NetPacket
    {
        public string PlayerId { get; set; }
        public float SimTime { get; set; }
        public Vector2 Direction { get; set; }
        public float Power { get; set; }
        public bool IsPutting { get; set; }
        public bool IsRight { get; set; }

        public NetPacketBallStrike()
            : base(PacketType.STRIKE_BALL, PacketClass.GAME)
        {
        }

        public NetPacketBallStrike(string playerId, float simTime, Vector2 direction, float power, bool isPutting, bool isRight)
            : this()
        {
            PlayerId = playerId;
            SimTime = simTime;
            Direction = direction;
            Power = power;
            IsPutting = isPutting;
            IsRight = isRight;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            writer.Write(SimTime);
            WriteVector(writer, Direction);
            writer.Write(Power);
            // The two flags go last as one byte each, IsPutting first. ReadBody reads them in that
            // order, so swapping them here alone would swap their meaning.
            writer.Write(IsPutting);
            writer.Write(IsRight);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            SimTime = reader.ReadSingle();
            Direction = ReadVector(reader);
            Power = reader.ReadSingle();
            IsPutting = reader.ReadBoolean();
            IsRight = reader.ReadBoolean();
        }
    }
}
