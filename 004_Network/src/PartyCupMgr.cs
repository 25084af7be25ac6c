/*
 * Static helpers for the party cup mini-game. They count the local golfer's recorded shots, attach
 * floating point labels to scoring targets, and read the configured shot total. They also freeze
 * the local player's score card and HUD slot colors so the report screen can rebuild them later.
 * The lifecycle overrides do nothing, and all work goes through static members and GameEngine
 * managers.
 */
using System;
using System.Collections.Generic;
using Shared.Golf;
using U = UnityEngine;
using net.velmevel.proto;
using Shared;

public class PartyCupMgr : IManager
{
	private PartyCupMgr() {
	}

	public override void Initialize() {
	}

	public override void StartManager() {
	}

	public override void Shutdown() {
	}


    #region Logic
    /// <summary>
    /// Counts the entries on the score card of the golfer found by the local player's user id.
    /// </summary>
    public static int GetLocalGolferHaveShotCount() {
        string userId = GameEngine.PlayerMgr.LocalPlayer.UserId;
        var golfer  = GameEngine.GolferMgr.GetGolfer(userId);
        var count = golfer.PartyCupScores.Count;
        return count;
    }

	public static void Create3DUIForPartyCups() {
		var targets = GameEngine.ObstacleMgr.FindGolfObjectsByType(ObstacleType.Target);
		U.Debug.Log("Create3DUIForPartyCups. targets count = " + targets.Count);

		foreach(var target in targets) {
			var data = target.ObsData;
			if (data == null)
				continue;

			// Option slot 0 holds the target's point value, and targets worth zero or less get no
			// label.
			var points = data.OptData.GetInt(0);
			if (points<=0)
				continue;

			//	create prefab ui
			var prefabResouceName = "PartyCupScore3D";

			var prefab = (U.GameObject)U.Resources.Load(prefabResouceName);
			var parent = target.GolfObject.gameObject;
			var ui = UIUtility.AddChild(parent, prefab);
			// The label starts at the target's world position and is then raised in local space by
			// the float in option slot 1.
			ui.transform.position = parent.transform.position;

			var localPos = ui.transform.localPosition;
			var offsetY = target.ObsData.OptData.GetFloat(1);
			localPos.y += offsetY;

			ui.transform.localPosition = localPos;


			var uiScore = ui.GetComponent<UIPartyCupScore3D>();
			if (uiScore!=null)
				uiScore.SetPoints(points);
		}
	}

	/// <summary>
	/// Returns 0 when no party cup mini-game info is registered.
	/// </summary>
	public static int GetPartyCupTotalShots() {
		int totalShots = 0;
		var miniGameInfo = GameEngine.MiniGameMgr.GetMiniGameInfo(CourseType.PARTY_CUP);
		if (miniGameInfo!=null) {
			totalShots = miniGameInfo.totalShots;
		}
		return totalShots;
	}
    #endregion Logic

    #region Snapshot (before new shot of current hole)

    public static PartyCupScoreCard LocalPlayerPartyCupScores {
		get; private set;
	}

	public static List<U.Color> LocalPlayerPartyCupScoreBgColors {
		get; private set;
	}

	public static void SnapshotLocalPlayerPartyCupScores() {
		// Both values are cleared first, so a missing local golfer or HUD widget leaves that value
		// null rather than stale from an earlier call.
		LocalPlayerPartyCupScores = null;
		LocalPlayerPartyCupScoreBgColors = null;

		Golfer localPlayer = GameEngine.GolferMgr.LocalPlayer;
		if (localPlayer != null) {
			LocalPlayerPartyCupScores = localPlayer.PartyCupScores;

		}

		// Colors are read from the HUD slots because each scored slot may have been tinted per
		// target when the shot landed.
		var uiScores = MainUI.HUD.partyCup.uiScores;
		if (uiScores!=null) {
			LocalPlayerPartyCupScoreBgColors = uiScores.GetScoreBgColors();
		}
	}

	#endregion Snapshot
}
