/*
 * Tracks one player in a networked golf match: identity shown on the HUDs, a golf bag holding a
 * club, boosts and spells, the score card, the per-hole simulation objects and a per-shot
 * countdown timer. A constructor fills identity, LoadGolferFromServer can then rebuild the club,
 * boosts and spells, and LoadHole creates the model, ball, path merger, GolfSim and, for the local
 * player only, the swing control and a local ball predictor. The owner drives Update every frame
 * and UnloadHole at the end of a hole. A local strike sends a packet and predicts the flight
 * locally. Server flights and remote strikes arrive through HandleBallFlight and RemoteStrike,
 * which feed the shared PathMerger and TimeMerger. GolfSim is null outside LoadHole/UnloadHole, so
 * the stroke methods must only be called while a hole is loaded.
 */
using UnityEngine;
using System;
using Shared;
using Shared.Golf;

public class Golfer : IBoostSelect, ISpellSelect {
	/// <summary>
	/// Owning manager, stored by the second and third constructors; the userId-only constructor
	/// leaves it null.
	/// </summary>
	private GolferMgr myMgr;

	/// <summary>
	/// Seconds left on the current shot; StartShotTimer resets it to m_shotTimeTotal and
	/// UpdateShotTimer lowers it by deltaTime each frame.
	/// </summary>
	private float              m_shotTimer;
	/// <summary>
	/// Full shot allowance: config "ShotTime" scaled by the club's TimePerShot. Only the second
	/// constructor and LoadGolferFromServer set it, so otherwise it stays zero.
	/// </summary>
	private float              m_shotTimeTotal;
	private bool               m_shotTimerRunning;
	/// <summary>
	/// Whole-second count at which the looping expire sound starts; it is also the first number the
	/// awareness countdown shows.
	/// </summary>
	private float              m_shotTimerSoundThreshold;
	/// <summary>
	/// Keeps the looped sound from being started again each frame, and lets StopShotTimer stop it
	/// only when it is playing.
	/// </summary>
	private bool               m_shotTimerSoundPlaying;

	/// <summary>
	/// Exists only for the local player; it predicts the ball's flight before the server path
	/// arrives.
	/// </summary>
	private LocalBallSim       m_localBallSim;
	/// <summary>
	/// Recreated on every LoadHole and shared by GolfSim and the local ball sim, so both read the
	/// same merged path.
	/// </summary>
	private PathMerger         m_pathMerger;
	private ScoreCardData	   m_scoreCard = new ScoreCardData();

	private Action             m_tutorialPauseCallback;
	private float              m_tutorialPausePathTime;
	private bool               m_tutorialPauseActive;

	private string             m_shotTimerExpireSound = string.Empty;
	/// <summary>
	/// Next countdown number to show. StartShotTimer resets it to the threshold, and
	/// UpdateShotTimer lowers it by one each time it is shown.
	/// </summary>
	private float              m_shotTimerAwareness = 5.0f;

	// Golfer to create
	// NOTE : Name and data may not (and probably don't) match
	public Golfer(string userId) {
		PlayerId     = userId;
		IsLocalPlayer = false;
		IsHoleComplete = false;
		// SimTimeMerger receives the inverse of IsLocalPlayer, so IsLocalPlayer must be assigned
		// first.
		TimeMerger    = new SimTimeMerger(!IsLocalPlayer, GameEngine.DynamicObstacleMgr.SimTime);
		GolfBag      = new GolfBag();
		BallHelper    = new GolfBallHelper();
		PartyCupScores = new PartyCupScoreCard();
		m_scoreCard   = new ScoreCardData();

		m_shotTimerSoundThreshold = GameConfigData.GetFloat("Shot Time Sound Threshold", 0);
		m_shotTimerExpireSound    = GameEngine.SoundMgr.SoundRes.GetGameSoundName( "Shot Timer Expire" );
	}

	/// <summary>
	/// Builds a golfer whose bag is filled by the loader. GolfBag must exist before LoadGolfer
	/// runs, and the club lookup further down relies on the loader having set GolfBag.Club.
	/// </summary>
	public Golfer(GolferMgr inMgr, string playerId, bool localPlayer, UIRoleColorType uiIndex, GolfBagDataLoader golfBagLoader)
	{
		myMgr = inMgr;

		PlayerId     = playerId;
		IsLocalPlayer = localPlayer;
		IsHoleComplete = false;
		PlayerIndex   = uiIndex;

		TimeMerger    = new SimTimeMerger(!IsLocalPlayer, GameEngine.DynamicObstacleMgr.SimTime);
		GolfBag      = new GolfBag();
		golfBagLoader.LoadGolfer(this);
		BallHelper    = new GolfBallHelper();
		m_scoreCard   = new ScoreCardData();

		MainUI.HUD.SetShotCount(PlayerIndex, 0);
		MainUI.SpectatorHUD.SetShotCount((int)PlayerIndex, 0);

		GolfClub cClub = GameEngine.ClubMgr.CreateClub(GolfBag.Club.ClubId);
		// The club can at most halve the allowance. Example: TimePerShot 0.2 gives 1.2, so a
		// ShotTime of 20 becomes 24 s. TimePerShot -0.8 is clamped to -0.5, giving 0.5 and 10 s.
		float fShotTimeModifier = 1.0f + Mathf.Max(cClub.Stats.TimePerShot, -0.5f);
		m_shotTimeTotal = GameConfigData.GetFloat("ShotTime", 0) * fShotTimeModifier;

		m_shotTimerSoundThreshold = GameConfigData.GetFloat("Shot Time Sound Threshold", 0);
		m_shotTimerExpireSound    = GameEngine.SoundMgr.SoundRes.GetGameSoundName( "Shot Timer Expire" );

		PartyCupScores = new PartyCupScoreCard();
	}

	/// <summary>
	/// Takes identity from a Player and pushes it to the HUDs right away. Shot time total is not
	/// set here, so it stays zero until LoadGolferFromServer.
	/// </summary>
	public Golfer(GolferMgr inMgr, Player player, UIRoleColorType uiIndex, bool isLocalGolfer)
	{
		myMgr = inMgr;

		IsLocalPlayer = isLocalGolfer;
		PlayerId      = player.UserId;
		PlayerName    = player.Info.UserName;
		PlayerImage   = player.Info.AvatarName;
		PlayerLevel   = player.Info.Level;
		PlayerIndex   = uiIndex;

		TimeMerger    = new SimTimeMerger(!IsLocalPlayer, GameEngine.DynamicObstacleMgr.SimTime);
		GolfBag      = new GolfBag();
		BallHelper    = new GolfBallHelper();
		m_scoreCard   = new ScoreCardData();

		MainUI.HUD.SetShotCount(PlayerIndex, 0);
		MainUI.SpectatorHUD.SetShotCount((int)PlayerIndex, 0);
		UpdateHUD();

		m_shotTimerSoundThreshold = GameConfigData.GetFloat("Shot Time Sound Threshold", 0);
		m_shotTimerExpireSound    = GameEngine.SoundMgr.SoundRes.GetGameSoundName( "Shot Timer Expire" );
	}

	public string PlayerId { get; private set; }
	public bool IsLocalPlayer { get; private set; }
	public GolfSim GolfSim { get; private set; }
	public SwingCtrl SwingCtrl { get; private set; }
	public GolferModel Model { get; private set; }
	public GolfBallHelper BallHelper { get; private set; }
	public PartyCupScoreCard PartyCupScores { get; private set; }
	public GolfBag GolfBag { get; private set; }
	public bool IsHoleComplete { get; private set; }

	public string PlayerName { get; private set; }
	public string PlayerImage { get; private set; }
	public int PlayerLevel { get; private set; }
	public UIRoleColorType PlayerIndex { get; private set; }
	public string CharacterId { get; private set; }
	public SimTimeMerger TimeMerger { get; private set; }

	/// <summary>
	/// Sends the same identity to the HUD, the score card and the spectator HUD; the spectator HUD
	/// takes the index as an int.
	/// </summary>
	private void UpdateHUD()
	{
		MainUI.HUD.SetGolferInfo(PlayerIndex, PlayerId, PlayerName, PlayerImage, PlayerLevel);
		MainUI.ScoreCard.SetGolferInfo(PlayerIndex, PlayerId, PlayerName, PlayerImage, PlayerLevel);
		MainUI.SpectatorHUD.SetGolferInfo((int)PlayerIndex, PlayerId, PlayerName, PlayerImage, PlayerLevel);
	}

	// Load Golfer based on information received from server
	public void LoadGolferFromServer( Shared.NetPacketGolferInfo.GolferInfo golferInfo )
	{
		// Overwrites id, image and name; PlayerLevel is not in the packet and keeps its previous
		// value.
		Debug.Log("Loading Golfer Info from Server");

		PlayerId      = golferInfo.m_userId;
		PlayerImage   = golferInfo.m_userImage;
		PlayerName    = golferInfo.m_userName;

		UpdateHUD();

		CharacterId    = golferInfo.m_golferModel;

		// The club is rebuilt from the packet: base club by id, then rarity, then the per-stat
		// modifiers.
		GolfClub cClub = GameEngine.ClubMgr.CreateClub( golferInfo.m_clubId );
		cClub.Stats.SetRarity( golferInfo.m_clubRarity );
		cClub.Stats.ModifyStats( golferInfo.m_clubPowerStat, golferInfo.m_clubTimeStat, golferInfo.m_clubSpinStat );
		GolfBag.SetGolfClub( cClub );

		// Same formula as the loader constructor, recomputed for the club that just arrived.
		float fShotTimeModifier = 1.0f + Mathf.Max(cClub.Stats.TimePerShot, -0.5f);
		m_shotTimeTotal = GameConfigData.GetFloat("ShotTime", 0) * fShotTimeModifier;

		foreach( Shared.NetPacketGolferInfo.BoostInfo tBoostInfo in golferInfo.m_boosts )
		{
			Shared.Golf.BallBoost cBoost = GameEngine.BallBoostMgr.CreateBallBoost( tBoostInfo.m_boostId, tBoostInfo.m_boostQty );
			// Boost ids the manager cannot create are skipped without error.
			if( cBoost != null )
			{
				GolfBag.AddBoost( cBoost );
			}
		}

		foreach( Shared.NetPacketGolferInfo.SpellInfo tSpellInfo in golferInfo.m_spells )
		{
			Spell cSpell = GameEngine.SpellMgr.CreateSpell( this, tSpellInfo.m_spellId, tSpellInfo.m_spellQty );
			if( cSpell != null )
			{
				// Cooldown is the spell's own stat plus the golfer-wide stat, for example 2.0 +
				// 1.0 = 3.0.
				float fCooldown = tSpellInfo.m_cooldownStat + golferInfo.m_spellCooldownStat;
				cSpell.ModifyStats( tSpellInfo.m_durationStat, fCooldown, tSpellInfo.m_improvementStat );
				GolfBag.AddSpell( cSpell );
			}
		}
	}

	// Load golfer model and create a ball based on the current loaded info
	// NOTE : These functions need to be here becuase of dependencies when being loaded
	//        in the Golfer constructor
	public void LoadHole( Vector2 teeLocation, bool directionRight )
	{
		// Order matters here. The model comes before the swing control, which needs Model. The
		// ball comes before GolfSim, which takes BallHelper. GolfSim must exist before SetTeeOff,
		// which dereferences it.
		IsHoleComplete = false;

		CreateGolfer();
		CreateBall();

		m_pathMerger = new PathMerger();

		if( IsLocalPlayer )
		{
			CreateSwingCtrl();
			PartyCupScores = new PartyCupScoreCard();
			// The score card is normalized both when a hole loads and when it unloads.
			m_scoreCard.NormalizeScores();
			Debug.LogWarning("----- ScoreCard Load Hole: Shots " + m_scoreCard.ShotCount + " Total " + m_scoreCard.TotalShots);
			MainUI.HUD.ShowGolfControls(true);
			MainUI.HUD.SetSwingCtrl(SwingCtrl);

			MainUI.HUD.ShowRecenterButton(true);

			MainUI.HUD.SetBoostCtrl(this);
			MainUI.HUD.ClearBoosts();

			foreach( Shared.Golf.BallBoost cBoost in GolfBag.Boosts )
			{
				MainUI.HUD.AddBoost(cBoost.BoostId, cBoost.DisplayIcon, cBoost.Quantity);
			}

			MainUI.HUD.SetSpellCtrl(this);
			MainUI.HUD.ClearSpells();
			foreach( Spell cSpell in GolfBag.Spells)
			{
				MainUI.HUD.AddSpell(cSpell.SpellId, cSpell.IconName, cSpell.Quantity);
			}

			// The predictor lives on its own GameObject named after the player, which UnloadHole
			// destroys.
			GameObject aSimObj = new GameObject("LocalBallSim: " + PlayerName);
			m_localBallSim = aSimObj.AddComponent<LocalBallSim>();
			// A missing club passes null stats to the local sim instead of failing.
			GolfClubStats cClubStats = null;
			if( GolfBag.Club != null )
			{
				cClubStats = GolfBag.Club.Stats;
			}
			m_localBallSim.InitSim(m_pathMerger, cClubStats);
		}

		this.GolfSim = new GolfSim(this, Model, BallHelper, m_pathMerger, TimeMerger);

		// Spell resources are loaded for every golfer, not only the local one.
		foreach( Spell cSpell in GolfBag.Spells )
		{
			cSpell.LoadResources();
		}

		SetTeeOff(teeLocation, directionRight);
	}

	public void UnloadHole()
	{
		// Destroys the per-hole Unity objects. Nulling GolfSim makes Update skip the simulation
		// until the next LoadHole.
		if (Model != null)
			GameObject.Destroy(Model.gameObject);

		if (SwingCtrl != null)
			GameObject.Destroy(SwingCtrl.gameObject);

		if( m_localBallSim != null )
			GameObject.Destroy(m_localBallSim.gameObject);

		BallHelper.Unload();

		GolfSim = null;
		SwingCtrl = null;
		Model = null;
		PartyCupScores = new PartyCupScoreCard();

		m_scoreCard.NormalizeScores();
		Debug.LogWarning("----- ScoreCard UnLoad Hole: Shots " + m_scoreCard.ShotCount + " Total " + m_scoreCard.TotalShots);

		if( IsLocalPlayer )
		{
			MainUI.HUD.SetSwingCtrl(null);
		}

		foreach( Spell cSpell in GolfBag.Spells )
		{
			cSpell.Unload();
		}

		// StopShotTimer also silences a playing expire sound; the spell cooldown display is then
		// cleared.
		StopShotTimer();
		MainUI.HUD.SetSpellCooldown(false, 0.0f);
	}

	public void Update(float deltaTime)
	{
		float fPercent = 0;
		bool bCooldown = false;

		float fDurationPercent = 0;
		bool bDurationActive = false;
		// Only the first spell that is active or cooling down is ticked each frame. The loop
		// breaks after it, so later spells wait until it finishes.
		for( int i = 0; i < GolfBag.Spells.Count; ++i )
		{
			Shared.Golf.SpellBase cSpell = GolfBag.Spells[i];
			if( cSpell.IsActiveOrCooldown )
			{
				cSpell.TickTimers(deltaTime);

				if( IsLocalPlayer )
				{
					fPercent = cSpell.GetCooldownPercent();
					// Read after TickTimers, so on the frame a cooldown ends the HUD receives
					// false and hides it.
					bCooldown = cSpell.IsActiveOrCooldown;
					MainUI.HUD.SetSpellCooldown(bCooldown, fPercent);
				}

				// Duration progress goes to both HUDs for local and remote golfers; cooldown
				// progress goes only to the local HUD.
				bDurationActive = cSpell.IsActive;
				fDurationPercent = cSpell.GetDurationPercent();
				if( bDurationActive )
				{
					MainUI.HUD.SetActiveSpellPercent(PlayerIndex, fDurationPercent);
					MainUI.SpectatorHUD.SetActiveSpellPercent((int)PlayerIndex, fDurationPercent);
				}
				break;
			}
		}

		UpdateShotTimer(deltaTime);

		if (GolfSim != null)
			GolfSim.Update(deltaTime);

		// check for tutorial pause
		if( m_tutorialPauseActive )
		{
			// The pause triggers at path time plus SimStartTime. For example, a start of 10.0 and
			// a path time of 1.5 pause the sim at 11.5, and only while the path merger reports
			// movement.
			float fCurrentSimTime = TimeMerger.GetCurrentTimeS();
			if( m_pathMerger.HasMovement(fCurrentSimTime) )
			{
				float fPathTime = m_pathMerger.SimStartTime + m_tutorialPausePathTime;
				if( fCurrentSimTime >= fPathTime )
				{
	                TimeMerger.Pause();
					Debug.LogWarning("Tutorial Pause - SimTime: " + fCurrentSimTime + " Path Time: " + fPathTime);
					// The flag is cleared before the callback, so the callback can arm a new pause
					// through PauseBallFlight.
					m_tutorialPauseActive = false;
					if( m_tutorialPauseCallback != null )
					{
						m_tutorialPauseCallback.Invoke();
					}
				}
			}
		}
	}

	public void SetCharacter(string characterName)
	{
		CharacterId = characterName;
	}


	/// <summary>
	/// Wind reaches only the local predictor; remote golfers have none, so the call does nothing
	/// for them.
	/// </summary>
	public void SetWind(bool enableWind, float windSpeed, Vector2 windDirection)
	{
		if(m_localBallSim != null)
		{
			m_localBallSim.SetWind(enableWind, windSpeed, windDirection);
		}
	}

	/// <summary>
	/// Increments ShotCount but displays TotalShots; SetScoreCard later replaces the whole card
	/// with the server's.
	/// </summary>
	public void IncShotCount()
	{
		m_scoreCard.ShotCount++;
		Debug.LogWarning("----- ScoreCard Inc: Shots " + m_scoreCard.ShotCount + " Total " + m_scoreCard.TotalShots);
		MainUI.HUD.SetShotCount(PlayerIndex, m_scoreCard.TotalShots);
		MainUI.SpectatorHUD.SetShotCount((int)PlayerIndex, m_scoreCard.TotalShots);
	}

	public void SetScoreCard(ScoreCardData scoreCard, ShotResult shotResult)
	{
		// score card is authorative so set ours are use yours
		m_scoreCard = new ScoreCardData(scoreCard);
		Debug.LogWarning("----- ScoreCard Update: Shots " + m_scoreCard.ShotCount + " Total " + m_scoreCard.TotalShots);

		// Any status other than Normal is flagged to both HUDs; a Swish also shows the reward
		// popup.
		bool bSubMolligan = shotResult.Status != ShotResult.ShotStatus.Normal;
		MainUI.HUD.SetShotCount(PlayerIndex, m_scoreCard.TotalShots, bSubMolligan);
		MainUI.SpectatorHUD.SetShotCount((int)PlayerIndex, m_scoreCard.TotalShots, bSubMolligan);
		if( shotResult.Status == ShotResult.ShotStatus.Swish )
		{
			SetGolfPopup(GameEngine.GolfPopupMgr.GetPopupData("SwishReward"));
		}

		Debug.Log("SetScoreCard");
	}

	public void SetPartyCupScore(PartyCupScoreCardData score)
	{
		PartyCupScores.SetScore(score);
		string msg = string.Format("update score: shotCount = {0}, points = {1}", score.ShotCount, score.Points);
		Debug.Log(msg);

		MainUI.HUD.SetPartyCupScore(score);
	}


	/// <summary>
	/// Replaces any previous model with a new GameObject named CharacterId. The contact callback
	/// links the swing animation's club contact to OnClubContact.
	/// </summary>
	private void CreateGolfer()
	{
		if (Model != null)
		{
			GameObject.Destroy(Model.gameObject);
			Model = null;
		}

		GameObject aGolferObj = new GameObject(CharacterId);
		Model = aGolferObj.AddComponent<GolferModel>();
		if (Model != null)
		{
			GameObject xCharacterObj = GameEngine.CharacterMgr.GetGolferRig(CharacterId);

			Model.SetModel(xCharacterObj);
			Model.Show(false);
			Model.GolferName = PlayerName;
			Model.SetDepth(GetDepth());
			Model.SetClub(GolfBag.Club);
			Model.SetContactCallback(OnClubContact);
		}
	}

	/// <summary>
	/// The same depth is given to the model and the ball, so each golfer's pieces share a depth and
	/// the local golfer's differs from remote ones.
	/// </summary>
	private float GetDepth()
	{
		if( IsLocalPlayer )
		{
			return -40.0f;
		}
		else
		{
			return -38.0f;
		}
	}

	/// <summary>
	/// Loaded from the "SwingControl" resource and bound to Model, so it must run after
	/// CreateGolfer.
	/// </summary>
	private void CreateSwingCtrl()
	{
		if (SwingCtrl != null)
		{
			GameObject.Destroy(SwingCtrl.gameObject);
			SwingCtrl = null;
		}

		this.SwingCtrl = ResourceUtil.LoadResource<SwingCtrl>("SwingControl");
		if (this.SwingCtrl != null)
		{
			SwingCtrl.SetPlayer(this);
			SwingCtrl.SetGolfer(Model);
			SwingCtrl.Show(false);
		}
	}

	private void CreateBall()
	{
		string traceId;
		// RoleColor1 gets the red trace; every other index gets the blue one.
		if (PlayerIndex == UIRoleColorType.RoleColor1)
		{
			traceId = "DefaultBallRed";
		}
		else
		{
			traceId = "DefaultBallBlue";
		}

		BallHelper.SetDepth(GetDepth());
		BallHelper.CreateNormalBall(traceId);

		// Only the local player's ball gets a tracker.
		if( IsLocalPlayer )
		{
			BallHelper.CreateTracker("DefaultBallTracker");
		}
	}

	// Request to strike the ball
	public void StrikeBall(Vector2 direction, float power, bool isPutting, bool isRight)
	{
		// If GolfSim refuses the swing, the method returns before anything is sent or counted.
		if (GolfSim.UserSwing(isPutting, TimeMerger.GetCurrentTimeS()) == false)
			return;

		m_pathMerger.Reset();

		// Strike time is now plus the swing animation length. For example, at sim time 12.0 with
		// ShotAnimTime 1.0 the server is told 13.0, so the ball leaves at the end of the swing.
		float fCurrentSimTime = TimeMerger.GetCurrentTimeS();
		float fStrikeSimTime;
		if (isPutting == true)
		{
			fStrikeSimTime = fCurrentSimTime + GolfData.PuttAnimTime;
		}
		else
		{
			fStrikeSimTime = fCurrentSimTime + GolfData.ShotAnimTime;
		}

		GameEngine.SessionMgr.SendPacket(new NetPacketBallStrike(PlayerId, fStrikeSimTime, DataConverter.Convert(direction), power, isPutting, isRight));

		// Called after the packet is sent and after the merger was reset above, so the local
		// prediction starts a fresh path.
		m_pathMerger.SimStarted();
		if( m_localBallSim != null )
		{
			// The start position comes from the path merger, so a ball resting on a moving
			// obstacle strikes from where it will be at strike time.
			Vector2 strikePos = m_pathMerger.GetStrikePosition( fStrikeSimTime, BallHelper.Position );
			if( isPutting == true )
			{
				m_localBallSim.Putt(fStrikeSimTime, strikePos, direction, power);
			}
			else
			{
				m_localBallSim.FairwayShot(fStrikeSimTime, strikePos, direction, power);
			}

			GolfSim.SetPower(m_localBallSim.IsPowerShot);
		}

		// Local count for immediate feedback; the server's score card overwrites it through
		// SetScoreCard.
		IncShotCount();
	}

	private void OnClubContact()
	{
		// The spin control is shown only for full swings, not putts.
		if( SwingCtrl != null && SwingCtrl.IsPutting == false )
		{
			SwingCtrl.ShowSpin();
		}

		GolfSim.ClubContact();
	}

	// Request to Spin the ball
	public void SpinBall(float spinValue)
	{
		float fCurrentSimTime = TimeMerger.GetCurrentTimeS();
		// Spin is applied at the merger's next sim time. A value not above Epsilon means no point
		// is pending, and nothing is applied or sent.
		float fSpinSimTime = m_pathMerger.GetNextSimTime(fCurrentSimTime);

		if( fSpinSimTime > Mathf.Epsilon )
		{
			m_pathMerger.SimStarted();
			GolfSim.EnableSpin(spinValue);
			if( m_localBallSim != null ) 
			{
				m_localBallSim.Spin(fSpinSimTime, spinValue);
			}

			GameEngine.SessionMgr.SendPacket(new NetPacketBallSpin(PlayerId, fSpinSimTime, spinValue, DataConverter.Convert(BallHelper.Position)));
		}
	}

	// Remote Strike
	public void RemoteStrike(float simTime, bool isPutting, bool isRight)
	{
		// Runs for a remote golfer's strike, where simTime is when the server had the ball struck.
		float fTotalAnimTime;
		if (isPutting == true)
		{
			fTotalAnimTime = GolfData.PuttAnimTime;
		}
		else
		{
			fTotalAnimTime = GolfData.ShotAnimTime;
		}

		// The swing at the beginning of the anim and the hit takes place at the end
		// of the anim to align it with the strike time on the server
		float swingStartTime = simTime - fTotalAnimTime;

		// Time stays paused until the flight packet arrives; HandleBallFlight unpauses it.
		TimeMerger.Pause();
		TimeMerger.MergeSyncTime(swingStartTime, simTime);
		GolfSim.UserSwing(isPutting, swingStartTime);
		Model.SwingDirection(isRight);
		IncShotCount();
	}

	public void HandleBallFlight(NetPacketBallFlight flightInfo)
	{
		bool bUpdateRes = false;
		// Unpauses first, balancing the pause from RemoteStrike.
		TimeMerger.Unpause();
		// Local flights and update packets merge into the existing path, which holds the local
		// prediction. A remote golfer's first flight replaces the path.
		if( IsLocalPlayer || flightInfo.IsUpdate )
		{
			bUpdateRes = m_pathMerger.MergeServerPath(flightInfo.SimTime, flightInfo.Points);
		}
		else
		{
			bUpdateRes = m_pathMerger.SetServerPath(flightInfo.SimTime, flightInfo.Points);
		}

		// If the merger rejects the path, power, the local sim and the follower are all left
		// untouched.
		if( bUpdateRes == false )
		{
			return;
		}

		bool bPowerShot = flightInfo.PowerShot;

		GolfSim.PathUpdated();

		// Update packets keep the power state GolfSim already has rather than the packet's flag.
		if( flightInfo.IsUpdate )
		{
			bPowerShot = GolfSim.IsPowerShot;
		}
		GolfSim.SetPower(bPowerShot);

		// Once a server path is accepted, the local prediction stops.
		if(m_localBallSim != null)
		{
			m_localBallSim.StopSim();
		}

		if( string.IsNullOrEmpty(flightInfo.FollowDynamicObstacleName) == false )
		{
			// The follower info ends at the merged path's end time, so obstacle following starts
			// when the flight ends.
			m_pathMerger.SetFollowerServer(new DynamicObstacleFollowInfo(flightInfo.FollowDynamicObstacleName, flightInfo.FollowDynamicObstacleOffset, flightInfo.FollowDynamicObstacleStartAngle, m_pathMerger.SimEndTime));
		}
		else
		{
			m_pathMerger.SetFollowerServer(null);
		}
	}

	public void HoleComplete()
	{
		IsHoleComplete = true;
		// Only the local player's controls are hidden. The trace event records the hole's scene
		// name and this hole's ShotCount under the key "par".
		if( IsLocalPlayer )
		{
			MainUI.HUD.ShowGolfControls(false);
			MainUI.HUD.ShowBoostButton(false);
			MainUI.HUD.ShowSpellButton(false);
			MainUI.HUD.ShowRecenterButton(false);

			OBi.TraceEvent("hole_par", OBi.BuildDict(
				new string[]{"hole_name", GameEngine.HoleMgr.SceneName,
				             "par", m_scoreCard.ShotCount.ToString()}));
		}
	}

	public void BallHasStopped()
	{
		if (SwingCtrl != null)
			SwingCtrl.Show( false );
		// Resets the sim clock once the ball rests, ready for the next stroke's timing.
		TimeMerger.ResetTime();
	}

	public void SetGolfPopup(GolfPopupMgr.GolfPopupData popup)
	{
		// Null popups and popups for remote golfers are ignored.
		if( popup != null && IsLocalPlayer )
		{
			GameEngine.GolfPopupMgr.SetGolfPopup(popup);
			MainUI.HUD.ResetXButtonStats();
		}
	}

	public void InstallBoost(string boostId, int quantity, bool activate, bool error)
	{
		// Only the local player's count is synced from the server here. An error also shows a
		// popup and shows the boost button again, which RequestBoost had hidden.
		Shared.Golf.BallBoost cBoost = GolfBag.GetBoost(boostId);

		if( IsLocalPlayer )
		{
			if( error )
			{
				MainUI.TextPopup.PopText("Boost Request was denied");
				MainUI.HUD.ShowBoostButton(true);
			}

			if( cBoost != null )
			{
				cBoost.SetQuantity(quantity);
			}
		}

		// If an error occurred, do not attempt to activate.

		if( !error )
		{

			// On success the boost is applied to ball, model and, when present, the local
			// predictor, for any golfer.
			if( cBoost != null )
			{
				BallHelper.SetBoost(cBoost);
				Model.SetBoost(cBoost);

				if( m_localBallSim != null )
				{
					m_localBallSim.SetBoost(cBoost);
				}
			}
		}
	}

	public void SpellsAllowed(bool spellsAllowed)
	{
		// Ignored once the hole is complete, so the button stays hidden after HoleComplete.
		if( IsLocalPlayer && !IsHoleComplete )
		{
			MainUI.HUD.ShowSpellButton(spellsAllowed);
		}
	}

	public void SpellsAllowed(int spellsAllowed)
	{
		if( IsLocalPlayer )
		{
			for( int i = 0; i < GolfBag.Spells.Count; ++i )
			{
				Spell cSpell = GolfBag.Spells[i] as Spell;
				// Bit i enables spell i. For example, 5 (binary 101) enables spells 0 and 2 and
				// disables spell 1.
				cSpell.Enabled = ((spellsAllowed & (1 << i)) != 0);
			}
			MainUI.HUD.RefreshSpellState( spellsAllowed );
		}
	}

	public void SpellActivation(string spellId, int quantity, bool activate, bool error)
	{
		Shared.Golf.SpellBase cSpell = GolfBag.GetSpell(spellId);

		if( cSpell != null )
		{
			if( IsLocalPlayer )
			{
				cSpell.SetQuantity(quantity);
				// An error undoes the pending state RequestSpell set and clears the cooldown
				// display.
				if( error )
				{
					cSpell.Reset(true);
					MainUI.HUD.SetSpellCooldown(false, 0);
				}
			}

			if( !error )
			{
				// Activation shows the spell's icon, localized name and duration on both HUDs;
				// deactivation hides them.
				if( activate )
				{
					cSpell.Activate();

					string spelllName = UIUtility.GetLocal( cSpell.SpellName );
					MainUI.HUD.SetActiveSpell(PlayerIndex, cSpell.IconName, spelllName);
		
					// display duration
					MainUI.HUD.SetActiveSpellPercent(PlayerIndex, cSpell.GetDurationPercent());
					MainUI.HUD.ShowActiveSpell(PlayerIndex, true);

					MainUI.SpectatorHUD.SetActiveSpell((int)PlayerIndex, cSpell.IconName, spelllName);
					MainUI.SpectatorHUD.SetActiveSpellPercent((int)PlayerIndex, cSpell.GetDurationPercent());
					MainUI.SpectatorHUD.ShowActiveSpell((int)PlayerIndex, true);
				}
				else
				{

					cSpell.Deactivate();

					MainUI.HUD.ShowActiveSpell(PlayerIndex, false);
					MainUI.SpectatorHUD.ShowActiveSpell((int)PlayerIndex, false);
				}
			}
		}
	}

	/// <summary>
	/// Activates a spell and shows it, with no quantity update or error path.
	/// </summary>
	public void SpellActivationInit(string spellId)
	{
		Shared.Golf.SpellBase cSpell = GolfBag.GetSpell(spellId);
		if( cSpell != null )
		{
			cSpell.Activate();

			string spelllName = UIUtility.GetLocal( cSpell.SpellName );
			MainUI.HUD.SetActiveSpell(PlayerIndex, cSpell.IconName, spelllName);
			MainUI.HUD.SetActiveSpellPercent(PlayerIndex, cSpell.GetDurationPercent());
			MainUI.HUD.ShowActiveSpell(PlayerIndex, true);

			MainUI.SpectatorHUD.SetActiveSpell((int)PlayerIndex, cSpell.IconName, spelllName);
			MainUI.SpectatorHUD.SetActiveSpellPercent((int)PlayerIndex, cSpell.GetDurationPercent());
			MainUI.SpectatorHUD.ShowActiveSpell((int)PlayerIndex, true);
		}
	}

	public void SetTeeOff(Vector2 teeLocation, bool directionRight)
	{
		// Needs GolfSim, so it can only run after LoadHole has built it.
		GolfSim.SetTeeOff(teeLocation, directionRight);

		if (SwingCtrl != null)
			SwingCtrl.SetSwingDirection(directionRight);

		// Unity's bool conversion is false when the component is missing or destroyed.
		if( (bool)m_localBallSim ) 
		{
			m_localBallSim.StartHole(DataConverter.Convert(teeLocation));
		}
	}

	// Server has completed the last flight adventure
	public void AllowStroke(string followerName, float followerAngle, Vector2 ballPosition, bool isPutting)
	{
		// On a moving obstacle, the ball position is recomputed through the path merger at the
		// current sim time instead of using the packet's position.
		if( !string.IsNullOrEmpty( followerName ) )
		{
			m_pathMerger.ResetFollower(new DynamicObstacleFollowInfo(followerName, DataConverter.Convert(ballPosition), followerAngle, 0));
			ballPosition = m_pathMerger.GetStrikePosition(TimeMerger.GetCurrentTimeS(), BallHelper.Position);
		}
		else
		{
			m_pathMerger.ResetFollower(null);
		}

		GolfSim.AllowStroke(ballPosition);

		if (SwingCtrl != null)
		{
			SwingCtrl.Show(true);
			SwingCtrl.SetPutting( isPutting );

			if( isPutting )
			{
				// The putting side comes from the sign of x. For example, a hole at x 5 and a ball
				// at x 3 give 2, so true.
				Vector2 puttDir = GameEngine.HoleMgr.HoleLocation - ballPosition;
				SwingCtrl.SetPuttingAngle( puttDir.x >= 0 );
			}
		}

		if( m_localBallSim != null )
		{
			m_localBallSim.SetShotLocation( ballPosition );
		}
	}

	public void StartShotTimer()
	{
		// The tutorial can disable the timer, which then never starts.
		if( GameEngine.TutorialMgr.DisableShotTimmer )
		{
			return;
		}
		m_shotTimerRunning = true;
		m_shotTimer = m_shotTimeTotal;

		m_shotTimerAwareness = m_shotTimerSoundThreshold;
		MainUI.HUD.ClearTimerAwareness();
		MainUI.SpectatorHUD.ClearTimerAwarness();
	}

	public void StopShotTimer()
	{
		m_shotTimerRunning = false;
		if( m_shotTimerSoundPlaying )
		{
			m_shotTimerSoundPlaying = false;
			GameEngine.SoundMgr.StopSound(m_shotTimerExpireSound);
		}
	}

	private void UpdateShotTimer(float deltaTime)
	{
		// Shot Timer
		if( m_shotTimerRunning )
		{
			// Works on whole seconds. For example, 3.2 s left counts as 4, and the timer expires
			// once the remaining time is no longer above zero.
			float fShotTimeCeiling = Mathf.Ceil(m_shotTimer);
			if (fShotTimeCeiling <= 0)
			{
				// Expiry restarts the timer at once; only the local player sends a penalty.
				StopShotTimer();
				if( IsLocalPlayer )
				{
					IssueShotPenalty();
				}
				StartShotTimer();
			}
			else if( IsLocalPlayer )
			{
				if( !m_shotTimerSoundPlaying && 
				    !string.IsNullOrEmpty(m_shotTimerExpireSound) &&
				    fShotTimeCeiling <= m_shotTimerSoundThreshold )
				{
					m_shotTimerSoundPlaying = true;
					GameEngine.SoundMgr.PlaySound( m_shotTimerExpireSound, AudioChannel.Channel.Player, null, true);
				}

				// With a threshold of 5, the number 5 shows when the ceiling reaches 5, then 4,
				// and so on, once per whole second.
				if( fShotTimeCeiling <= m_shotTimerAwareness )
				{
					int timerDisplay = Mathf.CeilToInt(m_shotTimerAwareness);
					MainUI.HUD.SetShotTimerAwareness(PlayerIndex, timerDisplay);
					MainUI.SpectatorHUD.SetShotTimerAwareness((int)PlayerIndex, timerDisplay);

					m_shotTimerAwareness--;
				}
			}

			// shot timer gui ratio
			float fShotTimerRatio = fShotTimeCeiling/Mathf.Ceil(m_shotTimeTotal);
			// update timer gui
			MainUI.HUD.SetShotTimer(PlayerIndex, fShotTimerRatio);
			MainUI.SpectatorHUD.SetShotTimer((int)PlayerIndex, fShotTimerRatio);

			// The timer is lowered after drawing, so the first frame shows the full bar.
			m_shotTimer -= deltaTime;
		}
		else
		{
			MainUI.HUD.SetShotTimer(PlayerIndex, 1.0f);
			MainUI.SpectatorHUD.SetShotTimer((int)PlayerIndex, 1.0f);
		}
	}

	private void IssueShotPenalty()
	{
		if( IsLocalPlayer )
		{
			// send time expired message to server
			NetPacketShotTimerExpired expiredPacket = new NetPacketShotTimerExpired();
			// The server is told the time ran out; Party Cup courses use a different popup.
			GameEngine.SessionMgr.SendPacket(expiredPacket);

			string popupName = "TimerExpire";
			if( GameEngine.CourseMgr.IsPartyCupCourse() )
			{
				popupName = "PartyCupTimerExpire";
			}

			SetGolfPopup(GameEngine.GolfPopupMgr.GetPopupData(popupName));
		}
	}

	public void DebugSetClub(string clubId, net.velmevel.proto.Rarity rarity)
	{
		// Changes only the bag's club; the shot time total and the model's club are left as they
		// were.
		GolfClub cClub = GameEngine.ClubMgr.CreateClub( clubId );
		if( cClub != null )
		{
			cClub.Stats.SetRarity( rarity );
			GolfBag.SetGolfClub( cClub );
		}
	}

	public void GoIdle()
	{
		GolfSim.GoIdle();

		if (SwingCtrl != null)
			SwingCtrl.Show(false);
	}

	public void ReturnUserReady()
	{
		bool shotResetValue = false;
		if( GolfSim != null )
		{
			// The swing control returns only when GolfSim reports the shot was reset.
			shotResetValue = GolfSim.ReturnUserReady();
		}

		if (SwingCtrl != null && shotResetValue == true)
			SwingCtrl.Show(true);
	}

	public void ShotComplete()
	{
		if( m_localBallSim != null )
		{
			m_localBallSim.ShotComplete();
		}
	}

	/// <summary>
	/// Only arms the pause; Update checks the path time and pauses.
	/// </summary>
	public void PauseBallFlight(float pathTime, Action pauseCallback)
	{
		m_tutorialPauseCallback = pauseCallback;
		m_tutorialPausePathTime = pathTime;
		m_tutorialPauseActive = true;
	}

	public void ResumeBallFlight()
	{
		// Clears any armed pause as well as unpausing time.
		TimeMerger.Unpause();
		m_tutorialPauseActive = false;
		m_tutorialPauseCallback = null;
		m_tutorialPausePathTime = 0;
	}

	public int RequestBoost(string boostId)
	{
		int returnQuantity = 0;

		Shared.Golf.BallBoost cBoost = GolfBag.GetBoost(boostId);
		if( cBoost != null )
		{
			// Any nonzero quantity, negative included, passes the check. The count is lowered
			// before the server replies, and InstallBoost later sets the server's quantity.
			if( cBoost.Quantity < 0 || cBoost.Quantity > 0 )
			{
				GameEngine.SessionMgr.SendPacket(new NetPacketRequestBoost(boostId));
				MainUI.HUD.ShowBoostButton(false);

				cBoost.SubtractQuantity(1);
				returnQuantity = cBoost.Quantity;
			}
		}
	
		// Remaining quantity after the request, or 0 when nothing was sent.
		return returnQuantity;
	}

	public int RequestSpell(string spellId)
	{
		Shared.Golf.SpellBase cSpell = GolfBag.GetSpell(spellId);
		if( cSpell != null )
		{
			if( cSpell.Quantity < 0 || cSpell.Quantity > 0 )
			{
				// Marked pending before sending; SpellActivation resets it if the server reports
				// an error.
				cSpell.ActivatePending();
				GameEngine.SessionMgr.SendPacket(new NetPacketSpellRequest(spellId));

				cSpell.SubtractQuantity(1);
				return cSpell.Quantity;
			}
		}
		return 0;
	}
}
