/*
 * Base of every packet on the session link. On the wire a packet is its PacketType as a 32-bit
 * integer, the length of its body in bytes as a 32-bit integer, then the body, which each packet class
 * writes and reads with a BinaryWriter/BinaryReader (little-endian numbers; strings length-prefixed
 * UTF-8, null sent as empty; Vector2 as X then Y; a list as its count then its items; a score card as
 * ShotCount then TotalShots). Read looks up the packet class for a type in Create, so every type has
 * one class, used for both directions.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Subclasses pass their type and class to the constructor and override WriteBody and ReadBody.
    /// The static Write and Read add the type and length around the body, so a subclass never
    /// writes them itself.
    /// </summary>
    public abstract class NetPacket
    {
        /// <summary>
        /// Holds only the type; the body length is worked out in Write and is not stored here.
        /// </summary>
        public struct PacketHeader
        {
            public PacketType Type;
        }

        /// <summary>
        /// Header is a field, not a property, so the constructor can set Header.Type in place.
        /// Through a property getter the struct would be a copy, and assigning to its member would
        /// not compile.
        /// </summary>
        public PacketHeader Header;

        protected NetPacket(PacketType type, PacketClass packetClass)
        {
            Header.Type = type;
            Class = packetClass;
        }

        public PacketClass Class { get; private set; }

        /// <summary>
        /// By default nothing is written, so the body length is 0 and such a packet is 8 bytes on
        /// the wire: its type, then 0.
        /// </summary>
        protected virtual void WriteBody(BinaryWriter writer)
        {
        }

        /// <summary>
        /// The reader holds exactly this packet's body, so reading past its end throws
        /// EndOfStreamException and does not consume the next packet.
        /// </summary>
        protected virtual void ReadBody(BinaryReader reader)
        {
        }

        public static void Write(BinaryWriter writer, NetPacket packet)
        {
            // The body goes to its own buffer first because its byte count must be written before
            // it. Example: a body holding only the string "ab" is one length-prefix byte plus two
            // bytes, so the length field is 3 and the packet is 11 bytes.
            MemoryStream body = new MemoryStream();
            // Disposing bodyWriter closes the MemoryStream, but ToArray still returns its bytes
            // after that.
            using (BinaryWriter bodyWriter = new BinaryWriter(body))
            {
                packet.WriteBody(bodyWriter);
            }

            byte[] bytes = body.ToArray();
            writer.Write((int)packet.Header.Type);
            writer.Write(bytes.Length);
            writer.Write(bytes);
            // Flush moves the packet out of the writer's buffer before Write returns.
            writer.Flush();
        }

        /// <summary>
        /// Reads one packet; null at the end of the stream.
        /// </summary>
        public static NetPacket Read(BinaryReader reader)
        {
            // ReadBytes returns fewer than 8 bytes only at the end of the stream. None means the
            // stream ended cleanly between packets; a partial count means it ended inside a
            // header.
            byte[] head = reader.ReadBytes(8);
            if (head.Length == 0)
                return null;
            if (head.Length < 8)
                throw new EndOfStreamException("Packet header cut short");

            // Both header integers are read little-endian, matching what BinaryWriter.Write(int)
            // puts out in Write.
            PacketType type = (PacketType)BinaryPrimitives.ReadInt32LittleEndian(head);
            int length = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(head, 4, 4));
            byte[] body = reader.ReadBytes(length);
            // A short body also means the stream ended early; a length of 0 reads an empty array
            // and passes.
            if (body.Length < length)
                throw new EndOfStreamException("Packet body cut short");

            // The body is already off the stream, so if Create throws for an unknown type, the
            // stream still stands at the next packet's header.
            NetPacket packet = Create(type);
            using (BinaryReader bodyReader = new BinaryReader(new MemoryStream(body)))
            {
                packet.ReadBody(bodyReader);
            }
            return packet;
        }

        /// <summary>
        /// Every type that can arrive needs a case here; a packet class without one makes Read
        /// throw InvalidDataException for its type.
        /// </summary>
        private static NetPacket Create(PacketType type)
        {
            switch (type)
            {
                case PacketType.DISCONNECT: return new NetPacketDisconnect();
                case PacketType.REGISTER_CHANNEL: return new NetPacketRegisterChannel();
                case PacketType.REGISTER_CHANNEL_RSP: return new NetPacketRegisterChannelRsp();
                case PacketType.PLAYER_DISCONNECT: return new NetPacketPlayerDisconnected();
                case PacketType.TV_CHANNEL_INIT: return new NetPacketTVChannelInit();
                case PacketType.CLIENT_APP_PAUSE: return new NetPacketClientPaused();
                case PacketType.CLIENT_APP_RESUME: return new NetPacketClientResumed();
                case PacketType.START_COURSE: return new NetPacketStartCourse();
                case PacketType.LOAD_GOLFER_INFO: return new NetPacketGolferInfo();
                case PacketType.LOAD_HOLE: return new NetPacketLoadHole();
                case PacketType.HOLE_LOADED: return new NetPacketHoleLoaded();
                case PacketType.ALLOW_USER_STROKE: return new NetPacketAllowUserStroke();
                case PacketType.STRIKE_BALL: return new NetPacketBallStrike();
                case PacketType.BALL_FLIGHT: return new NetPacketBallFlight();
                case PacketType.HOLE_COMPLETE: return new NetPacketHoleComplete();
                case PacketType.BALL_SPIN: return new NetPacketBallSpin();
                case PacketType.UPDATE_WIND: return new NetPacketUpdateWind();
                case PacketType.REQ_BOOST: return new NetPacketRequestBoost();
                case PacketType.INSTALL_BOOST: return new NetPacketInstallBoost();
                case PacketType.SPELLS_ALLOWED: return new NetPacketSpellsAllowed();
                case PacketType.SPELL_REQUEST: return new NetPacketSpellRequest();
                case PacketType.SPELL_ACTIVATION: return new NetPacketSpellActivation();
                case PacketType.HOLE_SCORE_UPDATE: return new NetPacketHoleScoreUpdate();
                case PacketType.SHOT_COMPLETE: return new NetPacketShotComplete();
                case PacketType.COURSE_COMPLETE: return new NetPacketCourseComplete();
                case PacketType.SHOT_CLOCK_EXPIRED: return new NetPacketShotTimerExpired();
                case PacketType.INIT_GOLF_STATE: return new NetPacketInitializeState();
                case PacketType.GOLFER_FORFEIT: return new NetPacketGolferForfeit();
                case PacketType.START_BETTING: return new NetPacketStartBetting();
                case PacketType.UPDATE_BETTING: return new NetPacketUpdateBetting();
                case PacketType.CHEER_REQUEST: return new NetPacketCheerRequest();
                case PacketType.CHEER_NOTIFY: return new NetPacketCheerNotify();
                case PacketType.RECATION_CHAT_REQUEST: return new NetPacketReactionChatRequest();
                case PacketType.RECATION_CHAT_NOTIFY: return new NetPacketReactionChatNotify();
                case PacketType.NEW_SPECTATOR_REQUEST: return new NetPacketNewSpectatorRequest();
                case PacketType.NEW_SPECTATOR_NOTIFY: return new NetPacketNewSpectatorNotify();
                case PacketType.GM: return new NetPacketGM();
                case PacketType.DEBUG_SET_COURSE: return new NetPacketDebugSetCourse();
                case PacketType.DEBUG_NOTIFY_CLIENT: return new NetPacketDebugNotifyClient();
                case PacketType.DEBUG_SET_PLAYER: return new NetPacketDebugSetPlayer();
                case PacketType.DEBUG_SET_WIND: return new NetPacketDebugSetWind();
                case PacketType.DEBUG_SET_CLUB: return new NetPacketDebugSetClub();
                case PacketType.UPDATE_SPELL_MAP: return new NetPacketSpellMap();
                case PacketType.PARTY_CUP_HOLE_UPDATE: return new NetPacketPartyCupScoreUpdate();
                default: throw new InvalidDataException("No packet class for type " + type);
            }
        }

        protected static void WriteString(BinaryWriter writer, string value)
        {
            // A null string is sent as empty, so the reading side gets "" and never null.
            writer.Write(value ?? string.Empty);
        }

        protected static void WriteVector(BinaryWriter writer, Vector2 value)
        {
            writer.Write(value.X);
            writer.Write(value.Y);
        }

        protected static Vector2 ReadVector(BinaryReader reader)
        {
            // X is read before Y, the order in which WriteVector writes them.
            float x = reader.ReadSingle();
            return new Vector2(x, reader.ReadSingle());
        }

        /// <summary>
        /// scoreCard must not be null; ReadScoreCard reads the two values back as 32-bit integers.
        /// </summary>
        protected static void WriteScoreCard(BinaryWriter writer, ScoreCardData scoreCard)
        {
            writer.Write(scoreCard.ShotCount);
            writer.Write(scoreCard.TotalShots);
        }

        /// <summary>
        /// Returns a new ScoreCardData with ShotCount and TotalShots filled from the stream in the
        /// order they were written.
        /// </summary>
        protected static ScoreCardData ReadScoreCard(BinaryReader reader)
        {
            ScoreCardData scoreCard = new ScoreCardData();
            scoreCard.ShotCount = reader.ReadInt32();
            scoreCard.TotalShots = reader.ReadInt32();
            return scoreCard;
        }
    }
}
