/*
 * Both ways: spin put on a player's ball.
 */
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Carries a spin value put on a player's ball, with the simulation time and the ball position
    /// when it was applied. The second constructor fills all four fields for sending, and the
    /// parameterless one leaves them for ReadBody to fill.
    /// </summary>
    public class NetPacketBallSpin : NetPacket
    {
        public string PlayerId { get; set; }
        public float SimTime { get; set; }
        public float SpinValue { get; set; }
        public Vector2 Position { get; set; }

        public NetPacketBallSpin()
            : base(PacketType.BALL_SPIN, PacketClass.GAME)
        {
        }

        public NetPacketBallSpin(string playerId, float simTime, float spinValue, Vector2 position)
            : this()
        {
            PlayerId = playerId;
            SimTime = simTime;
            SpinValue = spinValue;
            Position = position;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            writer.Write(SimTime);
            writer.Write(SpinValue);
            WriteVector(writer, Position);
        }

        /// <summary>
        /// Reads SimTime before SpinValue, matching WriteBody. Both are four-byte floats, so
        /// swapping them would read each as the other without any error.
        /// </summary>
        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            SimTime = reader.ReadSingle();
            SpinValue = reader.ReadSingle();
            Position = ReadVector(reader);
        }
    }
}
