/*
 * Receives game packets from the session manager through a delay tube and dispatches each one by
 * header type to the game managers and the UI. Packets wait in a FIFO queue while processing is
 * paused or while older packets are still waiting. Initialize links SessionMgr.m_onReceivePacket
 * to the tube's OnPacketReceive, and the tube's m_packetReady to this class's OnPacketReceive.
 * Shutdown removes both links. Update pumps the tube and then processes at most one queued packet,
 * so packets leave in arrival order whether they are handled at once or queued. Unknown types fall
 * through to default and do nothing.
 */
using Assets.Scripts.Network;
using System.Collections.Generic;
using UnityEngine;
using Shared;

public class GamePacketProcessor : IManager
{
    /// <summary>
    /// While true, every incoming packet is queued instead of processed. Awake sets it and
    /// StartManager clears it, so packets that arrive between the two calls wait in order.
    /// </summary>
    public bool PauseProcessing { set; get; }

    public GamePacketProcessor()
    {
    }

    /// <summary>
    /// Wiring order is session, then delay tube, then OnPacketReceive. Without the first
    /// subscription nothing reaches the tube, and without the second the tube's output never
    /// reaches this class.
    /// </summary>
    public override void Initialize()
    {
        GameEngine.SessionMgr.m_onReceivePacket += m_spectatorDelayQueue.OnPacketReceive;
        m_spectatorDelayQueue.m_packetReady += this.OnPacketReceive;
        m_spectatorDelayQueue.Initialize();
    }

    public override void StartManager()
    {
        PauseProcessing = false;
    }

    /// <summary>
    /// Removes exactly the two handlers added in Initialize, so neither the session nor the tube
    /// calls back into this object, and then shuts the tube down.
    /// </summary>
    public override void Shutdown()
    {
        GameEngine.SessionMgr.m_onReceivePacket -= m_spectatorDelayQueue.OnPacketReceive;
        m_spectatorDelayQueue.m_packetReady -= this.OnPacketReceive;
        m_spectatorDelayQueue.Shutdown();
    }

    private void Awake()
    {
        PauseProcessing = true;
    }

    /// <summary>
    /// The tube is updated before the queue is checked. Example: with three packets queued when
    /// StartManager runs, the next three Update calls process them oldest first, one per call.
    /// </summary>
    private void Update()
    {
        m_spectatorDelayQueue.Update();

        if (PauseProcessing || m_packetQueue.Count == 0)
            return;

        // The head is removed only after ProcessPacket returns. While it runs the queue is still
        // non-empty, so OnPacketReceive appends any new arrival behind it instead of processing it
        // out of order.
        ProcessPacket(m_packetQueue[0]);
        m_packetQueue.RemoveAt(0);
    }

    /// <summary>
    /// Queues the packet if processing is paused or anything is already queued, so a fresh packet
    /// never overtakes older ones. Otherwise the packet is processed immediately.
    /// </summary>
    private void OnPacketReceive(NetPacket packet)
    {
        if (PauseProcessing || m_packetQueue.Count > 0)
            m_packetQueue.Add(packet);
        else ProcessPacket(packet);
    }

    /// <summary>
    /// Each case converts the packet to its own message class and forwards its fields to a manager
    /// or UI component.
    /// </summary>
    private void ProcessPacket(NetPacket packet)
    {
        switch (packet.Header.Type)
        {
            case PacketType.START_COURSE:
                NetPacketStartCourse sc = packet as NetPacketStartCourse;
                // Cases that use 'as' skip the packet without effect when the object is not the
                // expected message class.
                if (sc != null)
                {
                    GameEngine.GolfMgr.StartCourse(sc.CourseId, sc.Pars);
                }
                break;

            case PacketType.LOAD_GOLFER_INFO:
                {
                    var message = packet as NetPacketGolferInfo;

                    if (message != null)
                    {
                        foreach (var golferInfo in message.Golfers)
                        {
                            // A golfer is created for each entry's user id and then filled from
                            // that entry's server data.
                            Golfer g = GameEngine.GolferMgr.CreateGolfer(golferInfo.m_userId);

                            g.LoadGolferFromServer(golferInfo);
                        }
                    }
                }
                break;

            case PacketType.LOAD_HOLE:
                {
                    var message = packet as NetPacketLoadHole;

                    if (message != null)
                    {
                        // reset initial time for sim time and merge time
                        GameEngine.DynamicObstacleMgr.SimTime.Reset();
                        foreach (var golfer in GameEngine.GolferMgr.Golfers)
                        {
                            golfer.TimeMerger.ResetTime();
                        }

                        // Tee, hole and wind vectors from the packet go through DataConverter
                        // before they reach HoleMgr.
                        GameEngine.HoleMgr.LoadHole(
                            message.HoleName,
                            message.HoleNumber,
                            message.HolePar,
                            DataConverter.Convert(message.TeeLocation),
                            message.TeeRight,
                            DataConverter.Convert(message.HoleLocation),
                            message.EnableWind,
                            message.WindSpeed,
                            DataConverter.Convert(message.WindDirection));
                    }
                }
                break;

            case PacketType.INIT_GOLF_STATE:
                {
                    var message = packet as NetPacketInitializeState;

                    if (message != null)
                    {
                        // Applies the server's state snapshot in this order: sim time, then wind,
                        // active spells, ball positions and finally scores.
                        GameEngine.DynamicObstacleMgr.SimTime.SyncTime(message.m_simTime);

                        // Wind arrives as separate x and y floats. They are rebuilt as an XNA
                        // vector and then converted for HoleMgr.
                        Microsoft.Xna.Framework.Vector2 windDirection = new Microsoft.Xna.Framework.Vector2(message.m_windDirX, message.m_windDirY);
                        GameEngine.HoleMgr.WindUpdate(message.m_windEnabled, message.m_windSpeed, DataConverter.Convert(windDirection));

                        // Each entry pairs a player id (item1) with that player's spell list
                        // (item2), and every spell is re-applied through SpellActivationInit.
                        foreach (var spellPlayer in message.m_activeSpells)
                        {
                            foreach (var spell in spellPlayer.item2)
                            {
                                GameEngine.GolferMgr.SpellActivationInit(spellPlayer.item1, spell);
                            }
                        }

                        // Each entry holds a player id (item1), x and y (item2, item3) and a
                        // holed-out flag (item4). Entries for players without a golfer are
                        // skipped.
                        foreach (var ballPos in message.m_ballLocations)
                        {
                            Golfer golfer = GameEngine.GolferMgr.GetGolfer(ballPos.item1);
                            if (golfer != null)
                            {
                                if (!ballPos.item4)
                                {
                                    Vector2 location = new Vector2(ballPos.item2, ballPos.item3);
                                    golfer.GolfSim.AllowStroke(location);
                                }
                                else
                                {
                                    golfer.GolfSim.InitializeToHoledOut();
                                }
                            }
                        }

                        // One ShotResult with status None is shared by every restored score, so
                        // each score is passed without a shot status.
                        ShotResult result = new ShotResult();
                        result.Status = ShotResult.ShotStatus.None;

                        foreach (var scorePlayer in message.m_playerScores)
                        {
                            ScoreCardData scoreCardData = new ScoreCardData();
                            scoreCardData.ShotCount = scorePlayer.item2;
                            GameEngine.GolferMgr.UpdateHoleScore(scorePlayer.item1, scoreCardData, result);
                        }
                    }
                }
                break;

            // Accepted with no action in this processor.
            case PacketType.TEE_OFF:
                break;

            case PacketType.ALLOW_USER_STROKE:
                {
                    var message = packet as NetPacketAllowUserStroke;

                    if (message != null)
                    {
                        Golfer golfer = GameEngine.GolferMgr.GetGolfer(message.PlayerId);

                        if (golfer != null)
                        {
                            Vector2 pos = DataConverter.Convert(message.BallPosition);
                            Debug.Log(string.Format("ALLOW_USER_STROKE: playerId={0}, ballPosition={1}, isPutting={2}", message.PlayerId, pos, message.IsPutting));
                            golfer.AllowStroke(message.FollowDynamicObstacleName, message.FollowDynamicObstacleStartAngle, pos, message.IsPutting);
                        }
                    }
                }
                break;

            case PacketType.STRIKE_BALL:
                {
                    var message = packet as NetPacketBallStrike;

                    if (message != null)
                    {
                        Golfer golfer = GameEngine.GolferMgr.GetGolfer(message.PlayerId);
                        if (golfer != null)
                        {
                            // Only remote golfers replay a strike from the packet; a strike packet
                            // for the local golfer is ignored.
                            if (!golfer.IsLocalPlayer)
                            {
                                golfer.RemoteStrike(message.SimTime, message.IsPutting, message.IsRight);
                            }
                        }
                    }
                }
                break;

            case PacketType.BALL_FLIGHT:
                {
                    var message = packet as NetPacketBallFlight;

                    if (message != null)
                    {
                        Golfer golfer = GameEngine.GolferMgr.GetGolfer(message.PlayerId);
                        if (golfer != null)
                        {
                            golfer.HandleBallFlight(message);
                        }
                    }
                }
                break;

            case PacketType.HOLE_COMPLETE:
                {
                    var message = packet as NetPacketHoleComplete;

                    if (message != null)
                    {
                        //scorecard
                        int scorePlayer1 = 0;
                        int scorePlayer2 = 0;
                        string playerID1 = message.PlayerId1;
                        // Stays Role_NotLive when PlayerId1 has no golfer here, which sends a
                        // watcher into the swapped branch below.
                        UIRoleColorType roleColor = UIRoleColorType.Role_NotLive;
                        Golfer golfer = GameEngine.GolferMgr.GetGolfer(playerID1);
                        if (golfer != null)
                        {
                            roleColor = golfer.PlayerIndex;
                        }

                        // Each player's ScoreCardData list is flattened to its ShotCount values,
                        // keeping the packet's order.
                        List<int> listScorePlayer1 = new List<int>();
                        int listScoreCountPlayer1 = message.ScoresPlayer1.Count;
                        for (int i = 0; i < listScoreCountPlayer1; ++i)
                        {
                            ScoreCardData tempScore = message.ScoresPlayer1[i];
                            listScorePlayer1.Add(tempScore.ShotCount);
                            scorePlayer1 += tempScore.ShotCount;

                        }

                        List<int> listScorePlayer2 = new List<int>();
                        int listScoreCountPlayer2 = message.ScoresPlayer2.Count;
                        for (int i = 0; i < listScoreCountPlayer2; ++i)
                        {
                            ScoreCardData tempScore = message.ScoresPlayer2[i];
                            listScorePlayer2.Add(tempScore.ShotCount);
                            scorePlayer2 += tempScore.ShotCount;
                        }

                        bool courseComplete = message.CourseComplete;
                        bool suddenDeath = message.SuddenDeath;

                        List<int> scoreListFinalPlayer1 = listScorePlayer1;
                        List<int> scoreListFinalPlayer2 = listScorePlayer2;
                        // Chooses which list the score card shows first. A watcher keeps packet
                        // order only when player 1 is Role_Blue and swaps for any other role. A
                        // player keeps packet order when player 1 is local, swaps when player 1 is
                        // remote, and keeps it when player 1 is not found. Example: for a
                        // non-watcher whose opponent is PlayerId1, ScoresPlayer2 becomes the first
                        // list.
                        if (GameEngine.GolfMgr.IsWatcher)
                        {
                            if (roleColor == UIRoleColorType.Role_Blue)
                            {
                                scoreListFinalPlayer1 = listScorePlayer1;
                                scoreListFinalPlayer2 = listScorePlayer2;
                            }
                            else
                            {
                                scoreListFinalPlayer1 = listScorePlayer2;
                                scoreListFinalPlayer2 = listScorePlayer1;
                            }
                        }
                        else
                        {
                            if (golfer != null)
                            {
                                if (golfer.IsLocalPlayer)
                                {
                                    scoreListFinalPlayer1 = listScorePlayer1;
                                    scoreListFinalPlayer2 = listScorePlayer2;
                                }
                                else
                                {
                                    scoreListFinalPlayer1 = listScorePlayer2;
                                    scoreListFinalPlayer2 = listScorePlayer1;

                                }
                            }
                        }

                        
                        // The score card is updated before HoleMgr is told the hole is complete.
                        MainUI.ScoreCard.SetHoleScore(scoreListFinalPlayer1, scoreListFinalPlayer2);

                        GameEngine.HoleMgr.S2CHoleComplete(suddenDeath, courseComplete);
                    }
                }
                break;

            case PacketType.COURSE_COMPLETE:
                {
                    var message = packet as NetPacketCourseComplete;

                    if (message != null)
                    {
                        GameEngine.GolfMgr.OnCourseComplete();
                    }
                }
                break;

            case PacketType.BALL_SPIN:
                {
                    var message = packet as NetPacketBallSpin;

                    if (message != null)
                    {
                        Golfer golfer = GameEngine.GolferMgr.GetGolfer(message.PlayerId);
                        // GolfSim is checked too, because the spin is applied through it.
                        if (golfer != null && golfer.GolfSim != null)
                        {
                            golfer.GolfSim.EnableSpin(message.SpinValue);
                        }
                    }
                }
                break;

            case PacketType.UPDATE_WIND:
                {
                    var message = packet as NetPacketUpdateWind;

                    if (message != null)
                    {
                        GameEngine.HoleMgr.WindUpdate(message.WindEnabled, message.WindSpeed, DataConverter.Convert(message.WindDirection));
                    }
                }
                break;

            case PacketType.INSTALL_BOOST:
                {
                    var message = packet as NetPacketInstallBoost;

                    if (message != null)
                    {
                        GameEngine.GolferMgr.InstallBoost(message.PlayerId, message.BoostId, message.Quantity, message.Activate, message.Error);
                    }
                }
                break;

            case PacketType.SPELLS_ALLOWED:
                {
                    var message = packet as NetPacketSpellsAllowed;

                    if (message != null)
                    {
                        Debug.Log("SPELLS_ALLOWED: " + message.SpellsAllowed);
                        GameEngine.GolferMgr.SpellsAllowed(message.SpellsAllowed);
                    }
                }
                break;

            case PacketType.SPELL_ACTIVATION:
                {
                    var message = packet as NetPacketSpellActivation;

                    if (message != null)
                    {
                        GameEngine.GolferMgr.SpellActivation(message.PlayerId, message.SpellId, message.Quantity, message.Activate, message.Error);
                    }
                }
                break;

            case PacketType.HOLE_SCORE_UPDATE:
                {
                    var message = packet as NetPacketHoleScoreUpdate;
                    if (message != null)
                    {

                        GameEngine.GolferMgr.UpdateHoleScore(message.PlayerId, message.ScoreCard, message.ShotResult);
                    }
                }
                break;
            case PacketType.UPDATE_BETTING:
                {
                    // Betting updates are ignored while HoleMgr.IsHoleWork() returns true.
                    if (!GameEngine.HoleMgr.IsHoleWork())
                    {
                        NetPacketUpdateBetting packetUpdateBetting = (NetPacketUpdateBetting)packet;
                        GameEngine.GolfMgr.UpdateBetPhase(packetUpdateBetting);
                    }
                    break;
                }
            case PacketType.START_BETTING:
                {
                    // The bet phase starts with the server's seconds-left value. Then a
                    // NetPacketNewSpectatorRequest carrying the local user id and name is sent
                    // back through the session.
                    NetPacketStartBetting packetStartBetting = (NetPacketStartBetting)packet;
                    GameEngine.GolfMgr.StartBetPhase(packetStartBetting.BettingSecondsLeft);
                    
                    NetPacketNewSpectatorRequest pktNewSpectator = new NetPacketNewSpectatorRequest(GameEngine.PlayerMgr.LocalPlayer.UserId, U2G.GetUserName());
                    GameEngine.SessionMgr.SendPacket(pktNewSpectator);
                    break;
                }
            case PacketType.CHEER_NOTIFY:
                {
                    NetPacketCheerNotify packCheerNotify = (NetPacketCheerNotify)packet;
                    GameEngine.CheerMgr.HandleCheer(packCheerNotify);
                    break;
                }
            case PacketType.GM:
                {
                    NetPacketGM packetGM = (NetPacketGM)packet;
                    // The command and params are joined with a colon and only written to the
                    // console text.
                    G2U.NotifyConsoleText(packetGM.Command + ":" + packetGM.Params);
                    break;
                }
            // Accepted with no action in this processor.
            case PacketType.FOLLOW_BALL:
                break;
            case PacketType.GOLFER_FORFEIT:
                {
                    NetPacketGolferForfeit packetForfeit = (NetPacketGolferForfeit)packet;
                    GameEngine.GolfMgr.GolferForfeit(packetForfeit.PlayerId, packetForfeit.MessageName);
                    break;
                }
            case PacketType.UPDATE_SPELL_MAP:
                {
                    NetPacketSpellMap packetSpellMap = (NetPacketSpellMap)packet;
                    Golfer golfer = GameEngine.GolferMgr.GetGolfer(packetSpellMap.PlayerId);
                    if (golfer != null)
                    {
                        golfer.SpellsAllowed(packetSpellMap.SpellMap);
                    }
                    break;
                }
            case PacketType.RECATION_CHAT_NOTIFY:
                {
                    NetPacketReactionChatNotify packetReactionChatNotify = (NetPacketReactionChatNotify)packet;
                    string userId = packetReactionChatNotify.UserId;
                    string msgId = packetReactionChatNotify.ChatId;

                    Debug.LogFormat("userId:{0}, chatId{1}", userId, msgId);
                    // Reactions with an empty user id or from the local user are not shown.
                    // Otherwise the player HUD takes priority over the spectator HUD, and if
                    // neither is active the reaction is not displayed.
                    if (!string.IsNullOrEmpty(userId) && !userId.Equals(GameEngine.PlayerMgr.LocalPlayer.UserId))
                    {
                        if (MainUI.HUD.isActiveAndEnabled)
                        {
                            MainUI.HUD.ShowReaction(userId, msgId);
                        }
                        else if (MainUI.SpectatorHUD.isActiveAndEnabled)
                        {
                            MainUI.SpectatorHUD.ShowReaction(userId, msgId);
                        }
                    }
                    break;
                }
            case PacketType.NEW_SPECTATOR_NOTIFY:
                {
                    NetPacketNewSpectatorNotify packPlayerEnterNotify = (NetPacketNewSpectatorNotify)packet;
                    string userId = packPlayerEnterNotify.UserId;
                    string userName = packPlayerEnterNotify.UserName;
                    // The join message appears for every new spectator except the local user.
                    if (!GameEngine.PlayerMgr.LocalPlayer.UserId.Equals(userId))
                    {
                        MainUI.Message(userName + " " + UIUtility.GetLocal("JOIN_GAME", false), MainUI.MessageType.Normal);
                    }
                    break;
                }
            case PacketType.PARTY_CUP_HOLE_UPDATE:
                {
                    var message = packet as NetPacketPartyCupScoreUpdate;
                    if (message != null)
                    {
                        GameEngine.GolferMgr.UpdatePartyCupScore(message.PlayerId, message.Score);
                    }
                    break;
                }
            case PacketType.TV_CHANNEL_INIT:
                {
                    // The packet is passed whole to TvMgr without a type check here.
                    GameEngine.TvMgr.HandlePacket(packet);
                    break;
                }
            default:
            	break;
        }
    }

    /// <summary>
    /// FIFO backlog with the oldest packet at index 0. OnPacketReceive fills it and Update drains
    /// it one packet per call.
    /// </summary>
    private System.Collections.Generic.List<NetPacket> m_packetQueue = new System.Collections.Generic.List<NetPacket>();

    /// <summary>
    /// Sits between the session and OnPacketReceive. It is constructed with 2000 and hooked up in
    /// Initialize.
    /// </summary>
    private NetworkDelayTube m_spectatorDelayQueue = new NetworkDelayTube(2000);
}
