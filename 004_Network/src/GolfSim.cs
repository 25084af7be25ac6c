/*
 * Drives one golfer's ball and model through a callback state machine that starts in Idle.
 * SetTeeOff shows the golfer, and ReturnUserReady or AllowStroke arms a shot. UserSwing enters
 * UserStroke or UserPutt, which move to FollowPath once sim time reaches the swing time;
 * PathUpdated can also force that state. In FollowPath, collisions reported by the PathMerger
 * within each frame's time window play sounds and fx and notify the ObstacleMgr. When the path
 * completes, the last obstacle's effects are applied and the sim passes through ShotComplete into
 * Waiting. The owner must call Update every frame for any of this to advance.
 */
using Shared;
using Shared.Golf;
using UnityEngine;

using System.Collections.Generic;

/** 
 * Simulate ball flight and golfer playback.
 */

public class GolfSim {

    private Golfer              m_golfer;
    private BallCtrl            m_ballCtrl;

    private GolfBallHelper      m_ballHelper;
    private GolferModel         m_golferModel;

    /// <summary>
    /// Comes from the last obstacle's ResetDelayTime and becomes the state machine's WaitTime on
    /// entering ShotComplete.
    /// </summary>
    private float m_resetDelayTime;

    /// <summary>
    /// Sim time in seconds that the stroke and putt states compare against the current sim time
    /// before following the path.
    /// </summary>
    public float                m_swingTime;

    // ---------------------------------------------------------------------
    // Current state of the ball
    private ISimTimeMerger      m_simTime;

    private PathMerger          m_pathMerger;

    /// <summary>
    /// Obstacle of the latest contact. ProcessCollisionFXs uses it with the id and name below to
    /// skip repeat contacts, and ProcessLastCollision uses it at path end.
    /// </summary>
    private Shared.Golf.ObstacleData   m_currentObstacleData = null;
    private string                     m_currentObstacleId = null;
    private string                     m_currentObstacleName = null;

    // ---------------------------------------------------------------------
    // State machine 
    private StateMachine m_sm = null;

    private readonly string k_idle = "Idle";
    private readonly string k_golferShow = "GolferShow";
    private readonly string k_userReady = "UserReady";
    private readonly string k_userStroke = "UserStroke";
    private readonly string k_userPutt = "UserPutt";
    private readonly string k_followPath = "FollowPath";
    private readonly string k_shotComplete = "ShotComplete";
    private readonly string k_waiting = "Waiting";

    // ---------------------------------------------------------------------
    public GolfSim(Golfer golfer, GolferModel golferModel, GolfBallHelper ballHelper, PathMerger pathMerger, ISimTimeMerger simTime) {

        string playerName = "Test";

        m_simTime       = simTime;

        m_golfer        = golfer;
        m_golferModel   = golferModel;
        if (m_golfer != null) {
            playerName = golferModel.GolferName;
        }
        m_ballHelper    = ballHelper;
        m_pathMerger    = pathMerger;


        // Each GolfSim creates its own ball GameObject, named after the player so several sims in
        // one scene can be told apart.
        GameObject ballObj   = new GameObject("BallSim: " + playerName);
        m_ballCtrl          = ballObj.AddComponent<BallCtrl>();
        m_ballCtrl.Init(m_pathMerger, ballHelper, golfer.TimeMerger);

        // Builds the states and enters Idle, which hides the golfer and the ball until SetTeeOff
        // or a ready call.
        InitSM();
    }

    /// <summary>
    /// Counts down in Update. Set to 0.25 after a fairway or power-surface contact, and while still
    /// positive it mutes the sound and fx of further such contacts.
    /// </summary>
    public float TerrainContactTimer { get; set; }

    public void Update(float deltaTime) {
        // The state machine runs before the timer is decremented, so callbacks this frame see the
        // previous value.
        m_sm.Update(deltaTime);

        if (TerrainContactTimer > 0) {
            TerrainContactTimer -= deltaTime;
        }
    }
    public bool IsUserReady {
        get { return m_sm.IsState(k_userReady); }
    }

    public void EnableSpin(float amplitude) {
        m_ballHelper.EnableSpin(amplitude);
    }
     
    public void GoIdle() {
        m_sm.Transition(k_idle);
    }

    public void PathUpdated() {
        // The guard keeps OnEntryFollowPath from re-running, which would reset the collision
        // window and ball stats mid-flight.
        if (!m_sm.IsState(k_followPath)) {
            m_sm.Transition(k_followPath);
        }
    }

    /// <summary>
    /// Snapshot taken just before ProcessLastCollision clears the current obstacle, so callers can
    /// read it after the shot.
    /// </summary>
    public ObstacleData LastObstacleData { get; private set; }

    // Based on the obstacle hit, play the contact sound and fx at the contact position
    private void ProcessCollisionFXs(NetPacketBallFlight.BallInfo info) {

        // same obstacle?
        if (m_currentObstacleData != null && info.ObstacleType == m_currentObstacleData.ObstacleType
            && info.ObstacleId == m_currentObstacleId && info.ObstacleName == m_currentObstacleName) {
            return;
        }

        if (info.ObstacleType == ObstacleType.Unknown) {
            // Clearing here means the next contact with the previous obstacle counts as new again.
            m_currentObstacleData = null;
            return;
        }

        // Fairway and power-surface contacts use the damped path: the ball helper is told, and
        // their sound needs speed and an expired timer.
        bool damperContact = (info.ObstacleType == ObstacleType.Fairway || info.ObstacleType == ObstacleType.PowerSurface);

        m_currentObstacleData = null;
        m_currentObstacleId = info.ObstacleId;
        m_currentObstacleName = info.ObstacleName;

        if (!string.IsNullOrEmpty(info.ObstacleId)) {
            // The id is first tried as an id, then as a name; only if both fail is the reported
            // name used.
            m_currentObstacleData = GameEngine.ObstacleMgr.GetObstacleDataFromId(info.ObstacleId);
            if (m_currentObstacleData == null) {
                m_currentObstacleData = GameEngine.ObstacleMgr.GetObstacleDataFromName(info.ObstacleId);
            }
        }

        if (!string.IsNullOrEmpty(info.ObstacleName) && m_currentObstacleData == null) {
            m_currentObstacleData = GameEngine.ObstacleMgr.GetObstacleDataFromName(info.ObstacleName);
        }
        bool loopSound  = m_ballHelper.BallCollision(damperContact);

        string soundName    = string.Empty;
        string fxName       = string.Empty;

        // Zeroed so an obstacle without data leaves no delay from an earlier contact.
        m_resetDelayTime  = 0.0f;

        if (m_currentObstacleData != null) {

            soundName   = m_currentObstacleData.SoundName;
            fxName      = m_currentObstacleData.ContactFxName;

            m_resetDelayTime    = m_currentObstacleData.ResetDelayTime;
        }

        // FX
        if (!string.IsNullOrEmpty(soundName)) {

            // Non-damped contacts always qualify. For example, a fairway landing with PeakVelocity
            // 12 and the timer at 0 plays; a second fairway piece hit 0.1 s later is muted because
            // the timer was just set to 0.25.
            if (!damperContact || (m_ballCtrl.PeakVelocity > 9.0f && TerrainContactTimer <= 0.0f)) {

                // When BallCollision reports a looping sound, the one-shot sound is not played,
                // but the fx still is.
                if (!loopSound) {
                    GameEngine.SoundMgr.PlaySound(soundName, AudioChannel.Channel.Ball, m_ballHelper.BallObj, false);
                }
                if (!string.IsNullOrEmpty(fxName)) {
                    GameObject fxObj = ResLoader.GetObject("FxLoader", fxName);
                    if (fxObj != null) {
                        // Fx are placed at the reported contact point on the z = 0 plane.
                        fxObj.transform.position = new Vector3(info.Position.X, info.Position.Y, 0.0f);
                    }
                }
            }
        }

        if (damperContact) {
            m_ballCtrl.ResetStats();
            TerrainContactTimer = 0.25f;
        }

        // Obstacle callback
        GameEngine.ObstacleMgr.OnBallCollision(info.ObstacleId, (Vector2)m_ballHelper.Position);

    }

    /// <summary>
    /// Applies the final obstacle's outcome once the path is complete, then always moves to
    /// ShotComplete, with or without an obstacle.
    /// </summary>
    private void ProcessLastCollision() {

        if (m_currentObstacleData != null) {

            m_resetDelayTime    = m_currentObstacleData.ResetDelayTime;

            // Cheer/Boo Popup - MUST BE BEFORE THE SWITCH SO IT WORKS..
            GolfPopupMgr.GolfPopupData popup = GameEngine.GolfPopupMgr.GetPopupData(m_currentObstacleData.PopupName);
            if (popup != null) {
                m_golfer.SetGolfPopup(popup);
            }

            switch (m_currentObstacleData.ObstacleType) {
                case ObstacleType.LargeFan:
                case ObstacleType.SmallFan:
                    break;

                case ObstacleType.OutOfBounds:
                case ObstacleType.Liquid:
                case ObstacleType.HeatedAir:
                case ObstacleType.Bomb:
                    // These hazards hide the ball; the fan and warning types leave it visible.
                    m_ballHelper.Show(false);
                    break;

                case ObstacleType.Cup:
                    // Ends the hole during path completion; the transition below still follows.
                    ShotHoledOut();
                    break;
                case ObstacleType.OOBWarning:
                    break;
                default:
                    break;
            }
            // Cleared so the next shot's first contact is never mistaken for a repeat.
            m_currentObstacleData = null;
        }

        m_sm.Transition(k_shotComplete);
    }

    /// <summary>
    /// Hides golfer and ball, resets ball stats and reports hole completion to the Golfer. It does
    /// not change state itself.
    /// </summary>
    public void ShotHoledOut() {
        Debug.Log("ShotHoledOut");
        m_golferModel.Show(false);
        m_ballHelper.Show(false);
        m_ballCtrl.ResetStats();

        m_golfer.HoleComplete();
    }

    // ---------------------------------------------------------------------
    // Golfer state
    public void SetTeeOff(Vector2 teeLocation, bool isRight) {
        m_ballCtrl.SetBallPosition(teeLocation);
        m_golferModel.SetPosition(teeLocation);
        m_golferModel.SwingDirection(isRight);
        // Only shows the golfer and ball; a separate ready call is needed before a swing is
        // accepted.
        m_sm.Transition(k_golferShow);
    }


    public bool ReturnUserReady() {
        // Accepted only from Idle; returns false in any other state.
        if (m_sm.IsState(k_idle)) {
            m_sm.Transition(k_userReady);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Unlike ReturnUserReady, this works from any state and first moves the ball and golfer to
    /// ballPosition.
    /// </summary>
    public void AllowStroke(Vector2 ballPosition) {
        m_ballCtrl.ResetStats();
        m_ballHelper.ResetPosition(ballPosition);
        m_golferModel.SetPosition(ballPosition);

        m_golferModel.ResetGolfer();
        m_sm.Transition(k_userReady);
    }

    // If the hole has been completed before the player has been added
    public void InitializeToHoledOut() {
        ShotHoledOut();
        // Goes straight to ShotComplete, skipping the swing and path states.
        m_sm.Transition(k_shotComplete);
    }

    // Contact happens shortly after the start of the swing animation
    // during BeginSwing
    public void ClubContact() {
        m_ballHelper.BallStrike();
    }

    /// <summary>
    /// Accepted only in UserReady. Otherwise the call logs the current state and returns false
    /// without storing swingTime.
    /// </summary>
    public bool UserSwing(bool isPutting, float swingTime) {

        Debug.Log("User Swing...");
        if (m_sm.IsState(k_userReady)) {
            m_swingTime = swingTime;
            if (isPutting) {
                m_sm.Transition(k_userPutt);
            }
            else {
                m_sm.Transition(k_userStroke);
            }
            return true;
        }

        Debug.LogError("---- User Swing: not ready: " + m_sm.StateName);
        return false;
    }

    public bool IsPowerShot { get; private set; }

    /// <summary>
    /// Pushes the flag to the ball trail and the golfer model so both show the power state.
    /// </summary>
    public void SetPower(bool powerShot) {
        IsPowerShot = powerShot;
        m_ballHelper.SetTrail(powerShot);
        m_golferModel.SetPower(powerShot);
    }

    //--------------------------------------------------------------------------
    private void InitSM() {

        // Callback mode: each state is given entry, update and exit delegates, and entry and exit
        // receive the other state's name.
        m_sm     = new StateMachine("GolfSim", StateMachine.SM_Mode.Callback);

        m_sm.AddState(new StateMachine.SMState(k_idle, OnEntryIdle, OnUpdateIdle, OnExitIdle));
        m_sm.AddState(new StateMachine.SMState(k_golferShow, OnEntryGolferShow, OnUpdateGolferShow, OnExitGolferShow));
        m_sm.AddState(new StateMachine.SMState(k_userReady, OnEntryUserReady, OnUpdateUserReady, OnExitUserReady));
        m_sm.AddState(new StateMachine.SMState(k_userStroke, OnEntryUserStroke, OnUpdateUserStroke, OnExitUserStroke));
        m_sm.AddState(new StateMachine.SMState(k_userPutt, OnEntryUserPutt, OnUpdateUserPutt, OnExitUserPutt));
        m_sm.AddState(new StateMachine.SMState(k_followPath, OnEntryFollowPath, OnUpdateFollowPath, OnExitFollowPath));
        m_sm.AddState(new StateMachine.SMState(k_shotComplete, OnEntryShotComplete, OnUpdateShotComplete, OnExitShotComplete));
        m_sm.AddState(new StateMachine.SMState(k_waiting, OnEntryWaiting, OnUpdateWaiting, OnExitWaiting));

        m_sm.Transition(k_idle);
    }

    private void OnEntryIdle(string previousState) {
        m_golferModel.Show(false);
        m_golferModel.SetBoost(null);
        m_ballHelper.Show(false);
        m_ballHelper.SetBoost(null);
    }

    private void OnUpdateIdle() {
    }
    private void OnExitIdle(string nextState) {
    }

    private void OnEntryGolferShow(string previousState) {
        m_golferModel.Show(true);
        m_ballHelper.Show(true);
    }
    private void OnUpdateGolferShow() {
    }
    private void OnExitGolferShow(string nextState) {
    }

    private void OnEntryUserReady(string previousState) {
        m_golferModel.SetBoost(null);
        m_golferModel.Show(true);

        m_ballHelper.SetBoost(null);
        m_ballHelper.Show(true);

        m_golfer.StartShotTimer();
        m_golferModel.FollowBall(m_pathMerger);

        // Only the local player's sim moves the camera, so remote players' shots do not take it
        // over.
        if (m_golfer.IsLocalPlayer) {
            GameEngine.HoleMgr.SwitchCameraFollower(m_ballHelper.BallObj);
        }
        GameEngine.TutorialMgr.TriggerEvent("Sim_UserReady");
    }

    private void OnUpdateUserReady() {
    }

    private void OnExitUserReady(string nextState) {
        // Paired with StartShotTimer on entry, so the timer stops on any way out of UserReady.
        m_golfer.StopShotTimer();
    }

    private void OnEntryUserStroke(string previousState) {
        if (m_golfer.IsLocalPlayer) {
            GameEngine.HoleMgr.SwitchCameraFollower(m_ballHelper.BallObj);
        }
    }

    private void OnUpdateUserStroke() {
        if (!m_simTime.IsPaused) {
            // Waits while the sim clock is paused. For example, with swingTime 2.5 the state holds
            // at 2.4 s and moves on at 2.5 s.
            if (m_swingTime <= m_simTime.GetCurrentTimeS()) {
                m_sm.Transition(k_followPath);
            }
        }
    }
    private void OnExitUserStroke(string nextState) {
        // The swing animation starts on leaving the stroke state, which is why club contact comes
        // during BeginSwing.
        m_golferModel.BeginSwing();
    }

    private void OnEntryUserPutt(string previousState) {
        // Unlike the stroke state, the putt state checks on entry too, so a swing time already
        // passed leaves at once.
        if (!m_simTime.IsPaused && m_swingTime <= m_simTime.GetCurrentTimeS()) {
            m_sm.Transition(k_followPath);
        }
    }

    private void OnUpdateUserPutt() {
        if (!m_simTime.IsPaused) {
            if (m_swingTime <= m_simTime.GetCurrentTimeS()) {
                m_sm.Transition(k_followPath);
            }
        }
    }

    private void OnExitUserPutt(string nextState) {
        m_golferModel.BeginPutt();
    }

    /// <summary>
    /// Lower bound of the collision query window; each frame asks for contacts between this and the
    /// current time.
    /// </summary>
    private float m_previousSimTime;

    private void OnEntryFollowPath(string previousState) {
        // Zero makes the first query start at time 0, so contacts before the first update are not
        // missed.
        m_previousSimTime = 0.0f;
        m_ballCtrl.ResetStats();

        GameEngine.TutorialMgr.TriggerEvent("Sim_FollowPath");
    }

    private void OnUpdateFollowPath() {

        // Reads the Golfer's own time merger, not the m_simTime used by the stroke and putt
        // states.
        float currentTime = m_golfer.TimeMerger.GetCurrentTimeS();
        List<NetPacketBallFlight.BallInfo> list = m_pathMerger.GetCollisionInfos(m_previousSimTime, currentTime);
        m_previousSimTime = currentTime;

        if (list != null) {
            for (int i = 0; i < list.Count; i++) {
                ProcessCollisionFXs(list[i]);
            }
        }

        // Completion is checked only after the ball controller has no final update pending, so the
        // last position is applied first.
        if (!m_ballCtrl.NeedsFinalUpdate) {
            if (m_pathMerger.IsComplete(currentTime)) {

                LastObstacleData = m_currentObstacleData;
                ProcessLastCollision();

                Debug.Log("Path Complete: " + currentTime);

                return;

            }
        }
    }

    private void OnExitFollowPath(string nextState) {

        if (m_golfer.IsLocalPlayer) {
            GameEngine.HoleMgr.ClearFollower();
        }
    }

    private void OnEntryShotComplete(string previousState) {

        m_ballHelper.BallStopped();
        m_golfer.BallHasStopped();
        // Clears the path so a later FollowPath starts from fresh data.
        m_pathMerger.Reset();

        Debug.Log("OnEntryPathComplete. previousState=" + previousState);

        // Uses the delay stored from the most recent obstacle contact or from
        // ProcessLastCollision.
        m_sm.WaitTime = m_resetDelayTime;
    }

    private void OnUpdateShotComplete() {
        m_sm.Transition(k_waiting);
    }

    private void OnExitShotComplete(string nextState) {
        if (m_golfer.IsLocalPlayer) {
            // Only the local player's sim reports the finished shot and sends the packet carrying
            // its PlayerId.
            m_golfer.ShotComplete();
            NetPacketShotComplete npsc = new NetPacketShotComplete(m_golfer.PlayerId);
            GameEngine.SessionMgr.SendPacket(npsc);
        }
    }

    /// <summary>
    /// Holding state after a shot; it stays here until GoIdle, SetTeeOff, AllowStroke or
    /// PathUpdated moves it on.
    /// </summary>
    private void OnEntryWaiting(string previousState) {

    }

    private void OnUpdateWaiting() {
    }

    private void OnExitWaiting(string nextState) {

    }

}
