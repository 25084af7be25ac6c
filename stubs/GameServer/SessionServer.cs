// Stand-in for the game's session server: TCP on 127.0.0.1 carrying Shared.NetPacket in the form Shared.NetworkClient speaks. It plays the server's side of a match against one bot, with ball flights computed by Shared BallSim/PhySim, and sends a TV channel's init to a watcher.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using Microsoft.Xna.Framework;
using Shared;
using Shared.Golf;
using Shared.Phy2D;

namespace GameServer
{
    public class SessionServer : IDisposable
    {
        private readonly World m_world;
        private readonly TcpListener m_listener;
        private readonly Dictionary<string, Game> m_games = new Dictionary<string, Game>();
        private volatile bool m_stopped;
        private int m_channels;

        public SessionServer(World world, int port)
        {
            m_world = world;
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "SessionServer" }.Start();
        }

        public void Dispose()
        {
            m_stopped = true;
            m_listener.Stop();
            lock (m_games)
                foreach (Game game in m_games.Values) game.Stop();
        }

        private void Accept()
        {
            while (!m_stopped)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                client.NoDelay = true;
                new Thread(() => Serve(client)) { IsBackground = true, Name = "SessionConnection" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            Connection connection = new Connection(client);
            Game game = null;
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                NetPacket packet;
                while ((packet = NetPacket.Read(reader)) != null)
                {
                    NetPacketRegisterChannel register = packet as NetPacketRegisterChannel;
                    if (register != null)
                        game = Register(connection, register);
                    else if (packet is NetPacketDebugSetCourse && connection.Dev)
                        game = DevGame(connection, ((NetPacketDebugSetCourse)packet).CourseName, game);
                    else if (packet is NetPacketGM)
                        connection.Send(new NetPacketGM { Command = ((NetPacketGM)packet).Command, Params = Gm((NetPacketGM)packet, connection, game) });
                    else if (game != null)
                        game.Receive(connection, packet);
                    if (packet.Header.Type == PacketType.DISCONNECT)
                        break;
                }
            }
            catch (Exception e)
            {
                if (!m_stopped) Console.Error.WriteLine("SessionServer: " + e.Message);
            }
            if (game != null) game.Leave(connection);
            client.Close();
        }

        private Game Register(Connection connection, NetPacketRegisterChannel register)
        {
            connection.PlayerId = register.m_playerId;
            Match match;
            lock (m_world.Lock)
                match = m_world.MatchByToken(register.m_playerToken) ?? (register.m_channelType != ChannelType.Player ? m_world.LiveMatch() : null);
            bool player = register.m_channelType == ChannelType.Player;
            // The dev start (GameStartupDev) registers with Globals.playerId1 as player and token, without a login; its game starts on DEBUG_SET_COURSE.
            connection.Dev = match == null && player && register.m_playerId == Globals.playerId1 && register.m_playerToken == Globals.playerId1;
            bool ok = connection.Dev || (match != null ? !player || match.Player1 == register.m_playerId : register.m_channelType == ChannelType.TVChannel);
            connection.Send(new NetPacketRegisterChannelRsp { m_regSucceeded = ok, m_channelId = Interlocked.Increment(ref m_channels) });
            if (!ok || connection.Dev)
                return null;
            if (match == null)
            {
                // A TV channel with no live match: a text screen until one starts.
                connection.Send(new NetPacketTVChannelInit { m_type = NetPacketTVChannelInit.ContentType.TextScreen });
                return null;
            }
            Game game;
            lock (m_games)
            {
                if (!m_games.TryGetValue(match.SessionId, out game) || game.Over)
                    m_games[match.SessionId] = game = new Game(m_world, match);
            }
            if (player)
                game.Join(connection);
            else
                game.Watch(connection, register.m_channelType == ChannelType.TVChannel && string.IsNullOrEmpty(register.m_playerToken)); // a watcher with the match's token watches it
            return game;
        }

        // A debug game of the course holding the scene the dev client is in, from that hole on, the player alone.
        private Game DevGame(Connection connection, string holeName, Game previous)
        {
            CourseRow course = m_world.Data.Courses.FirstOrDefault(c => c.Holes.Any(h => string.Equals(h, holeName, StringComparison.OrdinalIgnoreCase)));
            if (previous != null) previous.Stop();
            if (course == null) return null;
            Match match = new Match { SessionId = "dev_" + Interlocked.Increment(ref m_channels), Token = Globals.playerId1, CourseId = course.CourseId, Player1 = Globals.playerId1 };
            Game game = new Game(m_world, match);
            game.JoinDev(connection, course.Holes.FindIndex(h => string.Equals(h, holeName, StringComparison.OrdinalIgnoreCase)));
            return game;
        }

        private string Gm(NetPacketGM gm, Connection connection, Game game)
        {
            string cmd = (gm.Command ?? "").Trim().ToLowerInvariant();
            if (cmd.StartsWith("ss/")) cmd = cmd.Substring(3);
            if (cmd.StartsWith("sessionserver/")) cmd = cmd.Substring(14);
            if (game == null)
                return "invalid: no game on this channel for " + cmd;
            return game.Gm(cmd, gm.Params ?? "");
        }

        public class Connection
        {
            private readonly TcpClient m_client;
            private readonly BinaryWriter m_writer;
            public string PlayerId;
            public bool Dev;

            public Connection(TcpClient client)
            {
                m_client = client;
                m_writer = new BinaryWriter(client.GetStream());
            }

            public void Send(NetPacket packet)
            {
                lock (m_writer)
                {
                    try { NetPacket.Write(m_writer, packet); }
                    catch (Exception) { }
                }
            }
        }
    }

    /// <summary>
    /// One match on the session server: the human (player 1) against the bot (player 2), hole by hole.
    /// </summary>
    public class Game
    {
        private static readonly object s_simLock = new object();
        private static readonly string[] s_hazards = { "Liquid", "WaterHazard", "OutOfBounds", "Pit", "Bomb", "HeatedAir" };

        private readonly World m_world;
        private readonly Match m_match;
        private readonly CourseRow m_course;
        private readonly object m_lock = new object();
        private readonly List<SessionServer.Connection> m_watchers = new List<SessionServer.Connection>();
        private readonly string[] m_ids;
        private readonly Vector2[] m_ball = new Vector2[2];
        private readonly Vector2[] m_lastShotFrom = new Vector2[2];
        private readonly bool[] m_holed = new bool[2];
        private readonly GolfClubStats[] m_clubs = new GolfClubStats[2];
        private readonly bool[] m_putting = new bool[2];
        private readonly bool[] m_lastPutting = new bool[2];
        private readonly BallBoost[] m_boosts = new BallBoost[2]; // installed for the golfer's next stroke
        private BallSim m_flightSim; // the stroke in flight, its path from m_flightTime; landed at its shot complete
        private List<NetPacketBallFlight.BallInfo> m_flightPath;
        private float m_flightTime;
        private DateTime m_gustUntil; // a Wind spell's gust
        private PlayerData m_devPlayer; // the dev client's golf bag (DEBUG_SET_PLAYER); it is no player of the world
        private readonly List<ScoreCardData>[] m_scores = { new List<ScoreCardData>(), new List<ScoreCardData>() };
        private SessionServer.Connection m_player;
        private NetPacket m_startCourse, m_golferInfo, m_loadHole;
        private int m_clockExpiries;
        private int m_hole = -1, m_turn, m_shotsInFlight, m_devHole = -1;
        private bool m_holeLoaded;
        private DateTime m_holeStart;
        private SceneData m_scene;
        private Vector2 m_cup;
        private bool m_windEnabled;
        private float m_windSpeed;
        private Vector2 m_windDirection = new Vector2(1, 0);
        private readonly Random m_random = new Random();
        public bool Over { get; private set; }
        private readonly bool m_allBots; // a bots' match plays itself from its first watcher on
        private bool m_started;
        private readonly bool m_partyCup;
        private readonly int m_partyCupShots;
        private readonly ObstacleDataMgr m_obstacles = new ObstacleDataMgr();
        private readonly string m_physicsData;

        public Game(World world, Match match)
        {
            m_world = world;
            m_match = match;
            m_course = world.Data.Course(match.CourseId);
            // The data every flight simulation of the match uses, read once.
            GolfData.Init(world.Data.ReadText(GolfData.k_fileName) ?? "");
            m_obstacles.LoadFrom(world.Data.ReadText(ObstacleDataMgr.k_fileName) ?? "");
            m_physicsData = world.Data.ReadText("PhysicsData") ?? "";
            m_ids = new[] { match.Player1, string.IsNullOrEmpty(match.Player2) ? null : match.Player2 };
            // A party cup: the player alone, every shot from the tee, scored by the target the ball rests on, for the mini-game's shots.
            m_partyCup = m_course.Type == net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP;
            if (m_partyCup) world.Data.MiniGameTotalShots.TryGetValue(m_course.Type, out m_partyCupShots);
            lock (world.Lock) m_allBots = m_ids.All(id => world.Player(id) != null && world.Player(id).IsBot);
        }

        public void Stop() { Over = true; }

        private void Send(NetPacket packet)
        {
            SessionServer.Connection player;
            SessionServer.Connection[] watchers;
            lock (m_lock) { player = m_player; watchers = m_watchers.ToArray(); }
            if (player != null) player.Send(packet);
            foreach (SessionServer.Connection w in watchers) w.Send(packet);
        }

        /// <summary>The dev client: no betting, course start or golfer info (its golfer is its own); the hole starts on DEBUG_SET_PLAYER.</summary>
        public void JoinDev(SessionServer.Connection connection, int hole)
        {
            lock (m_lock) { m_player = connection; m_devHole = hole; }
        }

        public void Join(SessionServer.Connection connection)
        {
            lock (m_lock) m_player = connection;
            float betting = 3f;
            connection.Send(new NetPacketStartBetting { BettingSecondsLeft = betting });
            Later(betting, StartCourse);
        }

        public void Watch(SessionServer.Connection connection, bool tv)
        {
            bool start;
            lock (m_lock)
            {
                m_watchers.Add(connection);
                start = m_allBots && !m_started;
                m_started = true;
                // A TV channel's connection gets the channel's init, and the client watches the match on it.
                if (tv)
                    connection.Send(new NetPacketTVChannelInit
                    {
                        m_type = NetPacketTVChannelInit.ContentType.Matchmaking, m_player1Id = m_match.Player1, m_player2Id = m_match.Player2, m_isPvP = true,
                        m_courseId = m_match.CourseId, m_sessionToken = m_match.Token, m_botInUse = true
                    });
                // A watcher who comes in late gets the course, the golfers and the hole being played, before the match's next packet.
                if (m_startCourse == null && !start)
                    connection.Send(new NetPacketStartBetting { BettingSecondsLeft = 0 });
                foreach (NetPacket packet in new[] { m_startCourse, m_golferInfo, m_loadHole }.Where(x => x != null))
                    connection.Send(packet);
            }
            if (start)
            {
                Send(new NetPacketStartBetting { BettingSecondsLeft = 3f });
                Later(3f, StartCourse);
            }
        }

        public void Leave(SessionServer.Connection connection)
        {
            lock (m_lock)
            {
                m_watchers.Remove(connection);
                if (m_player == connection && !m_match.Finished)
                {
                    // The human left: the bot wins by forfeit.
                    m_player = null;
                    Finish(m_ids[1]);
                }
            }
        }

        private void Later(float seconds, Action action)
        {
            new Thread(() =>
            {
                Thread.Sleep(TimeSpan.FromSeconds(seconds));
                if (Over) return;
                try { lock (m_lock) action(); }
                catch (Exception e) { Console.Error.WriteLine("SessionServer game: " + e); }
            }) { IsBackground = true }.Start();
        }

        private void StartCourse()
        {
            Send(m_startCourse = new NetPacketStartCourse { CourseId = m_match.CourseId, Pars = new List<int>(m_course.Pars) });
            NetPacketGolferInfo info = new NetPacketGolferInfo { Golfers = new List<NetPacketGolferInfo.GolferInfo>() };
            lock (m_world.Lock)
                foreach (string id in m_ids)
                {
                    PlayerData p = m_world.Player(id);
                    if (p == null) continue;
                    NetPacketGolferInfo.GolferInfo g = new NetPacketGolferInfo.GolferInfo
                    {
                        m_userId = p.UserId, m_userImage = p.Avatar, m_userName = p.Name, m_golferModel = p.CharacterId, m_clubId = p.ClubId,
                        m_clubRarity = net.velmevel.proto.Rarity.Normal
                    };
                    foreach (net.velmevel.proto.GameThingInfo item in p.Items.Values)
                    {
                        if (item.thing == net.velmevel.proto.GameThing.Boost) g.m_boosts.Add(new NetPacketGolferInfo.BoostInfo { m_boostId = item.key, m_boostQty = item.count });
                        if (item.thing == net.velmevel.proto.GameThing.Spell) g.m_spells.Add(new NetPacketGolferInfo.SpellInfo { m_spellId = item.key, m_spellQty = item.count });
                    }
                    info.Golfers.Add(g);
                    m_clubs[info.Golfers.Count - 1] = m_world.Data.ClubStats(p.ClubId);
                }
            Send(m_golferInfo = info);
            NextHole();
        }

        /// <summary>The course's hole being played: a sudden-death hole, past the course's end, is its last hole again.</summary>
        private int CourseHole { get { return Math.Min(m_hole, m_course.Holes.Count - 1); } }

        private void NextHole()
        {
            m_hole++;
            m_scene = JsonSerializer.Deserialize<SceneData>(m_world.Data.ReadText(m_course.Holes[CourseHole].ToUpperInvariant()) ?? "{}", new JsonSerializerOptions { IncludeFields = true });
            SceneDataObstacle cup = m_scene.obstacles != null ? m_scene.obstacles.FirstOrDefault(o => (o.obstacleName ?? "").StartsWith("Cup")) : null;
            m_cup = cup != null && cup.position != null ? cup.position.Vector : m_scene.FlyoverEndLocation;
            Vector2 tee = new Vector2(m_course.TeeX[CourseHole], m_course.TeeY[CourseHole]);
            for (int i = 0; i < 2; i++)
            {
                m_ball[i] = m_lastShotFrom[i] = tee;
                m_holed[i] = m_ids[i] == null; // a game played alone (dev start, party cup) has no second golfer
                m_putting[i] = false;
                m_scores[i].Add(new ScoreCardData());
            }
            m_windEnabled = CourseHole > 0;
            m_windSpeed = m_windEnabled ? (float)Math.Round(m_random.NextDouble() * 3, 1) : 0f;
            m_windDirection = new Vector2(m_random.Next(2) == 0 ? -1 : 1, 0);
            m_turn = 0;
            m_holeLoaded = false;
            m_holeStart = DateTime.UtcNow;
            Send(m_loadHole = new NetPacketLoadHole
            {
                HoleName = m_course.Holes[CourseHole], HoleNumber = m_hole, HolePar = m_course.Pars[CourseHole], TeeLocation = tee, TeeRight = m_cup.X >= tee.X,
                HoleLocation = m_cup, EnableWind = m_windEnabled, WindSpeed = m_windSpeed, WindDirection = m_windDirection
            });
            if (m_allBots)
                Later(2f, () => { if (!m_holeLoaded) { m_holeLoaded = true; AllowStroke(); } });
        }

        private float SimNow()
        {
            return (float)(DateTime.UtcNow - m_holeStart).TotalSeconds;
        }

        public void Receive(SessionServer.Connection connection, NetPacket packet)
        {
            lock (m_lock)
            {
                if (Over || m_match.Finished) return;
                // Watchers may announce themselves, cheer and react; only the player plays.
                if (connection != m_player && packet.Header.Type != PacketType.NEW_SPECTATOR_REQUEST && packet.Header.Type != PacketType.CHEER_REQUEST && packet.Header.Type != PacketType.RECATION_CHAT_REQUEST)
                    return;
                switch (packet.Header.Type)
                {
                    case PacketType.HOLE_LOADED:
                        // Sim time runs from LOAD_HOLE on both sides; the first stroke is allowed once the player's hole is loaded.
                        if (m_holeLoaded) break;
                        m_holeLoaded = true;
                        AllowStroke();
                        break;
                    case PacketType.STRIKE_BALL:
                        {
                            NetPacketBallStrike strike = (NetPacketBallStrike)packet;
                            if (m_turn != 0 || m_shotsInFlight > 0) break;
                            m_clockExpiries = 0;
                            Send(new NetPacketSpellsAllowed { SpellsAllowed = false });
                            Strike(0, strike.Direction, strike.Power, strike.IsPutting, strike.SimTime);
                            break;
                        }
                    case PacketType.BALL_SPIN:
                        {
                            // The flight goes on from the sample at the spin's time with the spin, as the client's LocalBallSim does.
                            NetPacketBallSpin spin = (NetPacketBallSpin)packet;
                            int index = (int)((spin.SimTime - m_flightTime) / Globals.phySampleTime);
                            if (m_turn != 0 || m_shotsInFlight == 0 || m_flightPath == null || index < 0 || index >= m_flightPath.Count - 1) break;
                            List<NetPacketBallFlight.BallInfo> rest;
                            lock (s_simLock)
                            {
                                NewHoleSim();
                                m_flightSim.RestoreBoost(spin.SimTime);
                                m_flightSim.Spin(spin.SpinValue, m_flightPath[index]);
                                rest = Run(m_flightSim, spin.SimTime);
                            }
                            m_flightPath = m_flightPath.Take(index).Concat(rest).ToList();
                            Send(new NetPacketBallSpin(m_ids[0], spin.SimTime, spin.SpinValue, spin.Position));
                            Send(new NetPacketBallFlight { PlayerId = m_ids[0], SimTime = spin.SimTime, Points = rest, IsUpdate = true, FollowDynamicObstacleName = "" });
                            break;
                        }
                    case PacketType.REQ_BOOST:
                        {
                            // A boost from the golfer's items rides on the next stroke.
                            string boostId = ((NetPacketRequestBoost)packet).BoostId;
                            if (m_turn != 0 || m_shotsInFlight > 0) break;
                            int left;
                            bool ok = Use(net.velmevel.proto.GameThing.Boost, boostId, out left);
                            BallBoost boost = ok ? m_world.Data.Boost(boostId) : null;
                            if (boost != null) m_boosts[0] = boost;
                            Send(new NetPacketInstallBoost { PlayerId = m_ids[0], BoostId = boostId, Quantity = left, Activate = boost != null, Error = boost == null });
                            break;
                        }
                    case PacketType.SPELL_REQUEST:
                        {
                            string spellId = ((NetPacketSpellRequest)packet).SpellId;
                            Shared.Golf.SpellType type;
                            float duration;
                            int left;
                            if (m_turn != 0 || m_shotsInFlight > 0 || !m_world.Data.Spell(spellId, out type, out duration) || !Use(net.velmevel.proto.GameThing.Spell, spellId, out left))
                            {
                                Send(new NetPacketSpellActivation { PlayerId = m_ids[0], SpellId = spellId, Quantity = Count(spellId), Error = true });
                                break;
                            }
                            Send(new NetPacketSpellActivation { PlayerId = m_ids[0], SpellId = spellId, Quantity = left, Activate = true });
                            int hole = m_hole;
                            if (type == Shared.Golf.SpellType.Rewind)
                            {
                                // The golfer's last stroke is undone: the ball goes back to where it was struck, and the turn comes again.
                                m_ball[0] = m_lastShotFrom[0];
                                m_putting[0] = m_lastPutting[0];
                                if (m_scores[0][m_hole].ShotCount > 0) m_scores[0][m_hole].ShotCount--;
                                Send(new NetPacketHoleScoreUpdate { PlayerId = m_ids[0], ScoreCard = new ScoreCardData { ShotCount = m_scores[0][m_hole].ShotCount, TotalShots = m_scores[0].Sum(c => c.ShotCount) }, ShotResult = new ShotResult { Status = ShotResult.ShotStatus.Normal } });
                                Later(1f, () => { if (m_hole == hole && m_turn == 0 && m_shotsInFlight == 0) AllowStroke(); });
                            }
                            else if (type == Shared.Golf.SpellType.Wind)
                            {
                                // A gust at the wind's top speed for the spell's duration.
                                m_gustUntil = DateTime.UtcNow.AddSeconds(duration);
                                Send(new NetPacketUpdateWind { WindEnabled = true, WindSpeed = 3f, WindDirection = m_windDirection });
                            }
                            Later(duration, () =>
                            {
                                Send(new NetPacketSpellActivation { PlayerId = m_ids[0], SpellId = spellId, Quantity = Count(spellId), Activate = false });
                                if (type == Shared.Golf.SpellType.Wind && m_hole == hole)
                                    Send(new NetPacketUpdateWind { WindEnabled = m_windEnabled, WindSpeed = m_windSpeed, WindDirection = m_windDirection });
                            });
                            break;
                        }
                    case PacketType.SHOT_COMPLETE:
                        if (m_turn == 0 && m_shotsInFlight > 0) ShotComplete();
                        break;
                    case PacketType.SHOT_CLOCK_EXPIRED:
                        if (m_turn == 0 && m_shotsInFlight == 0)
                        {
                            // A golfer whose clock runs out three times in a row forfeits the match.
                            if (++m_clockExpiries >= 3)
                            {
                                if (m_clockExpiries > 3) break;
                                Send(new NetPacketGolferForfeit { PlayerId = m_ids[0], MessageName = "ForfeitTimeout" });
                                Later(3f, () => { Send(new NetPacketCourseComplete()); Finish(m_ids[1] ?? ""); });
                                break;
                            }
                            m_scores[0][m_hole].ShotCount++;
                            m_shotsInFlight = 1;
                            ShotComplete();
                        }
                        break;
                    case PacketType.DEBUG_SET_PLAYER:
                        if (m_hole >= 0 || m_devHole < 0) break;
                        NetPacketDebugSetPlayer dev = (NetPacketDebugSetPlayer)packet;
                        m_clubs[0] = m_world.Data.ClubStats(dev.ClubId);
                        m_devPlayer = new PlayerData { UserId = m_ids[0] };
                        foreach (var boost in dev.Boosts) m_devPlayer.Give(net.velmevel.proto.GameThing.Boost, boost.item1, boost.item2);
                        foreach (var spell in dev.Spells) m_devPlayer.Give(net.velmevel.proto.GameThing.Spell, spell.item1, spell.item2);
                        m_hole = m_devHole - 1;
                        NextHole();
                        break;
                    case PacketType.NEW_SPECTATOR_REQUEST:
                        NetPacketNewSpectatorRequest spectator = (NetPacketNewSpectatorRequest)packet;
                        Send(new NetPacketNewSpectatorNotify { UserId = spectator.UserId, UserName = spectator.UserName });
                        break;
                    case PacketType.CHEER_REQUEST:
                        {
                            // A cheer costs its Cost Coin and earns its social points (CheerInfo); everyone in the match sees it.
                            NetPacketCheerRequest cheer = (NetPacketCheerRequest)packet;
                            int[] row;
                            if (!m_world.Data.Cheers.TryGetValue(cheer.CheerId ?? "", out row) || !m_ids.Contains(cheer.CheerToPlayerId)) break;
                            lock (m_world.Lock)
                            {
                                PlayerData from = m_world.Player(cheer.CheerFromPlayerId);
                                if (from == null || from.UserId != connection.PlayerId || from.Coins < row[0]) break;
                                from.Coins -= row[0];
                                from.SocialPoint += row[1];
                            }
                            Send(new NetPacketCheerNotify { CheerId = cheer.CheerId, CheerToPlayerId = cheer.CheerToPlayerId, CheerFromPlayerId = cheer.CheerFromPlayerId });
                            break;
                        }
                    case PacketType.RECATION_CHAT_REQUEST:
                        {
                            NetPacketReactionChatRequest reaction = (NetPacketReactionChatRequest)packet;
                            if (m_world.Data.Reactions.Contains(reaction.ChatId ?? "") && reaction.UserId == connection.PlayerId)
                                Send(new NetPacketReactionChatNotify { UserId = reaction.UserId, ChatId = reaction.ChatId });
                            break;
                        }
                }
            }
        }

        private void AllowStroke()
        {
            Send(new NetPacketAllowUserStroke { PlayerId = m_ids[m_turn], BallPosition = m_ball[m_turn], IsPutting = m_putting[m_turn], FollowDynamicObstacleName = "" });
            if (m_turn == 0 && !m_allBots)
            {
                // The player's spells, by their place in the golf bag (GOLFER_INFO's order): the ones left may be cast before the stroke.
                int map = 0, i = 0;
                lock (m_world.Lock)
                    foreach (net.velmevel.proto.GameThingInfo item in Player0.Items.Values.Where(x => x.thing == net.velmevel.proto.GameThing.Spell))
                        map |= (item.count > 0 ? 1 : 0) << i++;
                Send(new NetPacketSpellsAllowed { SpellsAllowed = i > 0 });
                Send(new NetPacketSpellMap { PlayerId = m_ids[0], SpellMap = map });
            }
            if (m_turn == 1 || m_allBots)
                Later(1.5f, BotStrike);
        }

        /// <summary>
        /// The bot aims at the cup: it simulates a spread of launch angles and powers from where its ball lies and plays the one that ends nearest the cup.
        /// </summary>
        private void BotStrike()
        {
            int b = m_turn;
            if (m_match.Finished || (b != 1 && !m_allBots)) return;
            Vector2 from = m_ball[b];
            float side = m_cup.X >= from.X ? 1f : -1f;
            float simTime = SimNow() + (m_putting[b] ? GolfData.PuttAnimTime : GolfData.ShotAnimTime);
            Vector2 bestDirection = new Vector2(side, 0);
            float bestPower = 0.5f, bestDistance = float.MaxValue;
            float[] angles = m_putting[b] ? new[] { 0f } : new[] { 20f, 35f, 50f, 65f };
            foreach (float angle in angles)
            {
                Vector2 direction = new Vector2(side * (float)Math.Cos(angle * Math.PI / 180), (float)Math.Sin(angle * Math.PI / 180));
                for (float power = 0.05f; power <= 1.0001f; power += 0.05f)
                {
                    List<NetPacketBallFlight.BallInfo> path = Simulate(b, from, direction, power, m_putting[b], simTime);
                    if (path.Count == 0) continue;
                    NetPacketBallFlight.BallInfo end = path[path.Count - 1];
                    float distance = Hazard(end) ? 1000f + Vector2.Distance(from, m_cup) : end.ObstacleType == ObstacleType.Cup ? 0f : Vector2.Distance(end.Position, m_cup);
                    if (distance < bestDistance) { bestDistance = distance; bestDirection = direction; bestPower = power; }
                }
            }
            // A little human error on the best shot (World.BotError).
            bestPower = Math.Min(1f, Math.Max(0.02f, bestPower + (float)(m_random.NextDouble() - 0.5) * m_world.BotError));
            Send(new NetPacketBallStrike(m_ids[b], simTime, bestDirection, bestPower, m_putting[b], side > 0));
            Strike(b, bestDirection, bestPower, m_putting[b], simTime);
        }

        private int TargetPoints(NetPacketBallFlight.BallInfo end)
        {
            if (end == null || end.ObstacleType != ObstacleType.Target) return 0;
            ObstacleData data = m_obstacles.GetObstacleData(end.ObstacleName);
            return data != null ? data.OptData.GetInt(0) : 0;
        }

        private static bool Hazard(NetPacketBallFlight.BallInfo info)
        {
            return Array.IndexOf(s_hazards, info.ObstacleType.ToString()) >= 0;
        }

        private void Strike(int golfer, Vector2 direction, float power, bool putting, float simTime)
        {
            bool powerShot;
            List<NetPacketBallFlight.BallInfo> path = Simulate(golfer, m_ball[golfer], direction, power, putting, simTime, out powerShot, out m_flightSim);
            m_scores[golfer][m_hole].ShotCount++;
            m_lastShotFrom[golfer] = m_ball[golfer];
            m_lastPutting[golfer] = m_putting[golfer];
            m_shotsInFlight = 1;
            m_flightPath = path;
            m_flightTime = simTime;
            Send(new NetPacketBallFlight { PlayerId = m_ids[golfer], SimTime = simTime, Points = path, PowerShot = powerShot, FollowDynamicObstacleName = "" });
            if (m_partyCup)
                Send(new NetPacketPartyCupScoreUpdate { PlayerId = m_ids[golfer], Score = new PartyCupScoreCardData { ShotCount = m_scores[golfer][m_hole].ShotCount, Points = TargetPoints(path.Count > 0 ? path[path.Count - 1] : null) } });
            if (golfer == 1 || m_allBots)
                Later(path.Count * Globals.phySampleTime + 1.5f, ShotComplete);
        }

        /// <summary>Where the stroke in flight ends: the ball rests there, or goes back with a penalty stroke from a hazard.</summary>
        private void Land(int golfer)
        {
            NetPacketBallFlight.BallInfo end = m_flightPath != null && m_flightPath.Count > 0 ? m_flightPath[m_flightPath.Count - 1] : null;
            m_flightPath = null;
            m_boosts[golfer] = null; // a boost lasts one stroke
            if (m_partyCup || end == null)
                return;
            if (Hazard(end))
                m_scores[golfer][m_hole].ShotCount++; // penalty stroke; the ball goes back to where it was struck
            else
            {
                m_ball[golfer] = end.Position;
                m_holed[golfer] = end.ObstacleType == ObstacleType.Cup;
                m_putting[golfer] = end.ObstacleType == ObstacleType.Green;
            }
        }

        private List<NetPacketBallFlight.BallInfo> Simulate(int golfer, Vector2 from, Vector2 direction, float power, bool putting, float simTime)
        {
            bool powerShot;
            BallSim ball;
            return Simulate(golfer, from, direction, power, putting, simTime, out powerShot, out ball);
        }

        /// <summary>
        /// The ball's flight by the shared simulation, on a PhySim of this hole (this thread's PhySim.Instance).
        /// </summary>
        private List<NetPacketBallFlight.BallInfo> Simulate(int golfer, Vector2 from, Vector2 direction, float power, bool putting, float simTime, out bool powerShot, out BallSim ball)
        {
            lock (s_simLock)
            {
                ball = NewBall(golfer, from);
                powerShot = false;
                if (putting) ball.Putt(from, direction, power);
                else powerShot = ball.FairwayShot(from, direction, power);
                return Run(ball, simTime);
            }
        }

        /// <summary>A ball of the golfer at rest at from, on a new PhySim of this hole.</summary>
        private BallSim NewBall(int golfer, Vector2 from)
        {
            NewHoleSim();
            BallSim ball = new BallSim(true);
            ball.SetClubStats(m_clubs[golfer]);
            bool gust = DateTime.UtcNow < m_gustUntil;
            ball.SetWind(m_windEnabled || gust, gust ? 3f : m_windSpeed, m_windDirection);
            if (m_boosts[golfer] != null) ball.SetBoost(m_boosts[golfer]);
            ball.StartHole(from);
            return ball;
        }

        /// <summary>A new PhySim of this hole: the thread's PhySim.Instance, which BallSim steps against.</summary>
        private void NewHoleSim()
        {
            PhySim sim = new PhySim(new PhysicsEngine(), m_physicsData, m_obstacles);
            sim.LoadScene(m_scene);
            if (m_scene.paths != null)
                sim.SetDynamicObstacles(m_scene.paths.Select(p => new DynamicObstaclePathSim(p)).ToList());
        }

        private static List<NetPacketBallFlight.BallInfo> Run(BallSim ball, float simTime)
        {
            float t = simTime;
            for (int chunk = 0; chunk < 1000 && !ball.RunSim(0.1f, t); chunk++)
                t += 0.1f;
            return new List<NetPacketBallFlight.BallInfo>(ball.BallPath);
        }

        private PlayerData Player0 { get { return m_devPlayer ?? m_world.Player(m_ids[0]); } }

        /// <summary>Takes one of the player's items of that kind; left is what remains.</summary>
        private bool Use(net.velmevel.proto.GameThing thing, string key, out int left)
        {
            lock (m_world.Lock)
            {
                net.velmevel.proto.GameThingInfo item;
                bool ok = Player0.Items.TryGetValue(key ?? "", out item) && item.thing == thing && item.count > 0;
                if (ok) item.count--;
                left = item != null ? item.count : 0;
                return ok;
            }
        }

        private int Count(string key)
        {
            lock (m_world.Lock)
            {
                net.velmevel.proto.GameThingInfo item;
                return Player0.Items.TryGetValue(key ?? "", out item) ? item.count : 0;
            }
        }

        private void ShotComplete()
        {
            if (m_shotsInFlight == 0 || m_match.Finished) return;
            m_shotsInFlight = 0;
            int golfer = m_turn;
            Land(golfer);
            ScoreCardData card = m_scores[golfer][m_hole];
            ScoreCardData total = new ScoreCardData { ShotCount = card.ShotCount, TotalShots = m_scores[golfer].Sum(c => c.ShotCount) };
            ShotResult.ShotStatus status = m_holed[golfer] && card.ShotCount == 1 ? ShotResult.ShotStatus.Swish : ShotResult.ShotStatus.Normal;
            Send(new NetPacketHoleScoreUpdate { PlayerId = m_ids[golfer], ScoreCard = total, ShotResult = new ShotResult { Status = status } });

            // A golfer who reaches par + 4 without holing picks up.
            int limit = m_partyCup ? m_partyCupShots : m_course.Pars[CourseHole] + 4;
            for (int i = 0; i < 2; i++)
                if (!m_holed[i] && m_scores[i][m_hole].ShotCount >= limit) m_holed[i] = true;

            if (m_holed[0] && m_holed[1])
            {
                int s1 = m_scores[0].Sum(c => c.ShotCount), s2 = m_scores[1].Sum(c => c.ShotCount);
                // Golfers level at the course's end go to sudden death: its last hole again, until one has fewer strokes on it. A mini-game (the party cup among them) ends as it is.
                bool suddenDeath = m_hole + 1 >= m_course.Holes.Count && s1 == s2 && !m_world.Data.MiniGameTypes.Contains(m_course.Type);
                bool courseComplete = m_hole + 1 >= m_course.Holes.Count && !suddenDeath;
                Send(new NetPacketHoleComplete
                {
                    PlayerId1 = m_ids[0], ScoresPlayer1 = m_scores[0].Select(c => new ScoreCardData(c)).ToList(), ScoresPlayer2 = m_scores[1].Select(c => new ScoreCardData(c)).ToList(),
                    CourseComplete = courseComplete, SuddenDeath = suddenDeath
                });
                if (courseComplete)
                {
                    // Before the client unloads the hole, 2 s after HOLE_COMPLETE (HoleMgr): on COURSE_COMPLETE it takes the party cup's report from the hole's card.
                    Later(1f, () => { Send(new NetPacketCourseComplete()); Finish(s1 < s2 ? m_ids[0] : s2 < s1 ? m_ids[1] : ""); });
                }
                else
                    Later(3f, NextHole);
                return;
            }
            // The golfer farther from the cup plays next; one who has holed out waits.
            if (m_holed[0]) m_turn = 1;
            else if (m_holed[1]) m_turn = 0;
            else m_turn = Vector2.Distance(m_ball[0], m_cup) >= Vector2.Distance(m_ball[1], m_cup) ? 0 : 1;
            AllowStroke();
        }

        private void Finish(string winnerId)
        {
            lock (m_world.Lock)
            {
                m_match.Finished = true;
                m_match.WinnerId = winnerId;
                m_match.Score1 = m_scores[0].Sum(c => c.ShotCount);
                m_match.Score2 = m_scores[1].Sum(c => c.ShotCount);
            }
            Over = true;
        }

        public string Gm(string cmd, string args)
        {
            lock (m_lock)
            {
                switch (cmd)
                {
                    case "wind":
                        {
                            float speed;
                            if (!float.TryParse(args.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out speed)) break;
                            m_windEnabled = speed != 0;
                            m_windSpeed = Math.Abs(speed);
                            m_windDirection = new Vector2(speed < 0 ? -1 : 1, 0);
                            Send(new NetPacketUpdateWind { WindEnabled = m_windEnabled, WindSpeed = m_windSpeed, WindDirection = m_windDirection });
                            return "wind set to " + speed;
                        }
                    case "holeout":
                        if (m_turn != 0 || m_shotsInFlight > 0 || m_match.Finished) break;
                        m_ball[0] = m_cup;
                        m_holed[0] = true;
                        m_scores[0][m_hole].ShotCount++;
                        m_shotsInFlight = 1;
                        ShotComplete();
                        return "holed out for " + m_ids[0];
                    case "score":
                        return string.Join(" / ", m_ids.Select((id, i) => id + ": " + string.Join(",", m_scores[i].Select(c => c.ShotCount))));
                }
            }
            return "invalid session command " + cmd + " " + args + " (wind SPEED, holeout, score)";
        }
    }
}
