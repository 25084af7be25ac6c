/*
 * Runs the moving-obstacle paths of the loaded hole as two parallel sets of simulations keyed by
 * path name. Visual sims advance on every Update to the manager's SimTime and are copied onto
 * registered obstacle transforms. Physics sims serve as templates, copied and reset to any
 * requested time. Load builds both sets from the same waypoint data, DynamicObstacle components
 * register and unregister their transforms, and UnloadHole clears everything, including the ready
 * flag.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared;
using Shared.Golf;
using Vector2 = Microsoft.Xna.Framework.Vector2;
using Vector3 = UnityEngine.Vector3;

public class DynamicObstacleMgr : IManager {
	const float COMMON_PING = 0.007f;

	const float SYNC_ADJUST_MAX_RATIO = 3.0f;

	bool m_isReady = false;

	/// <summary>
	/// The two dictionaries hold separate sim objects for the same path, so advancing the visual
	/// sims never moves a physics sim.
	/// </summary>
	Dictionary<string, DynamicObstaclePathSim> m_physicsSims = new Dictionary<string, DynamicObstaclePathSim>();
	Dictionary<string, DynamicObstaclePathSim> m_visualSims = new Dictionary<string, DynamicObstaclePathSim>();
	/// <summary>
	/// Maps path names to transforms; a second registration under the same name replaces the first.
	/// </summary>
	Dictionary<string, Transform> m_dynamicObstancles = new Dictionary<string, Transform>();

	public SimTime SimTime { get; private set; }
	
	public bool IsReady {
		get {
			return m_isReady;
		}
		
		set {
			m_isReady = value;
		}
	}
	
	/// <summary>
	/// True only when sims are loaded and IsReady has been set; Update does nothing otherwise.
	/// </summary>
	public bool IsActive {
		get {
			return m_visualSims != null && m_visualSims.Count > 0 && m_isReady;
		}
	}

	public bool HasSims {
		get {
			return m_visualSims != null && m_visualSims.Count > 0;
		}
	}
	
	public int DynamicObstacleCount { get { return m_dynamicObstancles.Count; } }

	/// <summary>
	/// Each returned sim is a new instance reset to the given time, using the stored sim's obstacle
	/// and surfaces, so callers can step it without touching the stored physics sims.
	/// </summary>
	public ICollection<DynamicObstaclePathSim> GetSimsAt(float totalSimTime) {
		var newSims = new List<DynamicObstaclePathSim>();
		foreach (var sim in this.m_physicsSims.Values)
		{
			var dynamicObstacle = new DynamicObstaclePathSim(sim.pathData);
			dynamicObstacle.ResetTo(totalSimTime, sim.obstacle, sim.surfaces);
			newSims.Add(dynamicObstacle);
		}

		return newSims;
	}
	
	/// <summary>
	/// Unlike GetSimsAt, this returns the stored sims themselves.
	/// </summary>
	public ICollection<DynamicObstaclePathSim> GetRealSims()
	{
		return m_physicsSims.Values;
	}
	
	public void Load(List<SceneDataWaypoints> paths) {
		m_physicsSims.Clear();
		m_visualSims.Clear();
		
		if (paths == null) {
			return;
		}
		
		foreach (var path in paths) {
			// Paths without line points are skipped; a repeated path name makes Dictionary.Add
			// throw.
			if (path == null || path.linePoints == null || path.linePoints.Count <= 0) {
				continue;
			}
			this.m_physicsSims.Add(path.name, new DynamicObstaclePathSim(path));
			this.m_visualSims.Add(path.name, new DynamicObstaclePathSim(path));
		}
	}
	
	public void Regist(DynamicObstacle dynamicObstacle) {
		var pathName = dynamicObstacle.path.pathName;
		this.m_dynamicObstancles[pathName] = dynamicObstacle.transform;
	}
	
	public void UnRegist(DynamicObstacle dynamicObstacle) {
		var pathName = dynamicObstacle.path.pathName;
		this.m_dynamicObstancles.Remove (pathName);
	}

	public void UnloadHole() {
		this.m_physicsSims.Clear();
		this.m_visualSims.Clear();
		this.m_dynamicObstancles.Clear();
		this.m_isReady = false;
	}
	
	//** IManager
	public override void Initialize() {
		this.SimTime = new SimTime();
	}

	public override void StartManager()
	{	}

	void Update () {
		if (!this.IsActive)
			return;

		var currentTime = this.SimTime.CurrentTimeS;
		foreach (var sim in this.m_visualSims.Values)
		{
			sim.Sim(currentTime, 500);
			Transform dynamicObstacle = null;
			if (this.m_dynamicObstancles.TryGetValue(sim.pathData.name, out dynamicObstacle)
			    && dynamicObstacle != null &&
			    dynamicObstacle.gameObject.activeSelf) {
				// Position takes the sim's X and Y but keeps the transform's own z, and the sim
				// drives only the z rotation.
				dynamicObstacle.position = new Vector3(sim.CurrentPos.X, sim.CurrentPos.Y, dynamicObstacle.position.z);
				dynamicObstacle.eulerAngles = new Vector3(dynamicObstacle.eulerAngles.x, dynamicObstacle.eulerAngles.y, sim.CurrentRotation);
			}
		}
	}

	public void LogVisualSims() {
		foreach (var sim in this.m_visualSims.Values) {
			Debug.LogWarning( sim.TotalSimSecond + "========");
		}
	}

	/// <summary>
	/// Builds fresh copies of every physics sim at the given time and returns the one with the
	/// matching name, or null if none matches.
	/// </summary>
	DynamicObstaclePathSim GetPhysicsPathSim(string pathName, float totalSimTime) 
	{
		foreach (var sim in GetSimsAt(totalSimTime)) {
			if (pathName == sim.pathData.name) {
				return sim;
			}
		}
		return null;
	}

	DynamicObstaclePathSim GetVisualPathSim(string pathName) {
		foreach (var sim in this.m_visualSims.Values)
		{
			if (pathName == sim.pathData.name)
			{
				return sim;
			}
		}
		return null;
	}
	
	public override void Shutdown()
	{	}

	//============for follow logic=================
	public Vector2 GetVisualPosition(DynamicObstacleFollowInfo info) 
	{
		if (info == null || string.IsNullOrEmpty(info.pathName)) {
			return Vector2.Zero;
		}
		var sim = GetVisualPathSim(info.pathName);
		if (sim != null) {

			// Passes GetPositionAfterRotate the angle the obstacle has turned since startAngle,
			// the offset point and the obstacle's current position.
			return DynamicObstacleFollower.GetPositionAfterRotate(sim.CurrentRotationPositive - info.startAngle, sim.CurrentPos + info.offset, sim.CurrentPos);
		}
		return Vector2.Zero;
	}

	public Vector2 GetPhysicsPosition(DynamicObstacleFollowInfo info, float currentSimTime) 
	{
		if (info == null || string.IsNullOrEmpty(info.pathName)) {
			return Vector2.Zero;
		}
		var sim = GetPhysicsPathSim(info.pathName, currentSimTime); 
		if (sim != null) {

			return DynamicObstacleFollower.GetPositionAfterRotate(sim.CurrentRotationPositive - info.startAngle, sim.CurrentPos + info.offset, sim.CurrentPos);
		}
		return Vector2.Zero;
	}

	public DynamicObstacleFollower CheckFollowing(string restObstacleId, float totalSimTime, Vector2 ballPos)
	{
		if (!HasSims || string.IsNullOrEmpty(restObstacleId)) {
			return null;
		}
		// The default terrain id never produces a follower.
		if (restObstacleId == "DefaultTerrain") {
			return null;
		}
		// The first physics sim whose obstacle id, or any of whose surface ids, equals
		// restObstacleId wins. The follower gets its own sim, started at totalSimTime.
		foreach (var sim in this.m_physicsSims.Values)
		{
			var isFollowingMe = false;
			if (sim.obstacle != null && restObstacleId == sim.obstacle.ObstacleId)
			{
				isFollowingMe = true;
			}
			else if (sim.surfaces != null && sim.surfaces.Count > 0)
			{
				foreach (var surface in sim.surfaces) {
					if (restObstacleId == surface.ObstacleId) {
						isFollowingMe = true;
					}
				}
			}
			if (isFollowingMe) {
				return new DynamicObstacleFollower(totalSimTime, new DynamicObstaclePathSim(sim.pathData, totalSimTime), ballPos);
			} 
		}
		return null;
	}
}
