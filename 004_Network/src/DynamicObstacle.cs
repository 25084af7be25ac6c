/*
 * Describes one moving obstacle for the simulation. It registers its transform with the obstacle
 * manager by path name and converts its editor path into SceneDataWaypoints, including the
 * acceleration segments derived from ease points. Ease points are stored as offsets from path
 * waypoints. GetEaseInfo turns each nonzero offset into an absolute position, finds the line-point
 * segment it lies on, and measures the distance along the polyline to the waypoint it eases into
 * or out of. Every ease calculation depends on GetIndexInLinepoint to map a waypoint index to its
 * index among the sampled line points.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using Shared.Golf;
using Mr1;
using Microsoft.Xna.Framework;
using Vector3 = UnityEngine.Vector3;

public class DynamicObstacle : MonoBehaviour {
	public PathData path;
	public float speed;
	public DOFollowType followType;
	public float independentRotationSpeed;
		
	void Start () {
		// Registration is deferred through a zero-delay Invoke instead of running directly in
		// Start; obstacles without a path never register.
		Invoke("InvokeToRegist", 0);
	}
	void InvokeToRegist() {
		if (path != null) {
			GameEngine.DynamicObstacleMgr.Regist(this);
		}
	}
	void OnDestroy() {
		if (path != null) {
			GameEngine.DynamicObstacleMgr.UnRegist(this);
		}
	}
	public SceneDataWaypoints GetSceneDataWayPoints() {
		SceneDataWaypoints newWayPoint = new SceneDataWaypoints();
		newWayPoint.speed = speed;
		newWayPoint.moveType = followType.ToString();
		newWayPoint.independentRotationSpeed = independentRotationSpeed;
		if (path.linePoints.Count == 0 && path.points.Count == 1) {	// 무빙오브 단이 회전하는 거라서 linepoint를 입력해줌
			newWayPoint.linePoints = ConvertToSceneDataWaypoints(path.points);	
		}
		else {
			newWayPoint.linePoints = ConvertToSceneDataWaypoints(path.linePoints);
		}
		newWayPoint.pauseInfo = path.GetPauseData();
		newWayPoint.rotateInfo = path.GetRotationData();
		newWayPoint.pauseRotateInfo = path.GetPauseRotationData();
		newWayPoint.pauseRotateDelay = path.GetPauseRotationDelay();
		newWayPoint.pauseRotateSpeed = path.GetPauseRotationSpeed();
		newWayPoint.pauseRotateLimit = path.GetPauseRotationLimit();
		newWayPoint.name = path.pathName;
		newWayPoint.easeInfo = GetEaseInfo();
		
		return newWayPoint;
	}
	
	/// <summary>
	/// Drops the z coordinate of each point; a null list gives null rather than an empty list.
	/// </summary>
	static List<SceneDataVector2> ConvertToSceneDataWaypoints(List<Vector3> ps) {
		if (ps == null) {
			return null;
		}
		List<SceneDataVector2> newLinePoints = new List<SceneDataVector2>();
		foreach (var p in ps) {
			SceneDataVector2 newPoint = new SceneDataVector2();
			newPoint.x = p.x;
			newPoint.y = p.y;
			newLinePoints.Add(newPoint);
		}
		
		return newLinePoints;
	}
	//===============for follow logic===============================
	public List<SceneDataWaypointEaseInfo> GetEaseInfo() {
		List<SceneDataWaypointEaseInfo> result = new List<SceneDataWaypointEaseInfo>();
		
		// Starts at waypoint 1. On a closed path the bound reaches points.Count, so the wrap back
		// to the start is included and uses points[0] below.
		for (int i = 1; 
		     (path.closePath && i < path.points.Count + 1 || !path.closePath && i < path.points.Count) 
		     && i < path.firstEasePoint.Count; i++) {
			var someone = path.firstEasePoint[i];
			// A zero offset is treated as having no ease point and produces no entry.
			if (someone == UnityEngine.Vector3.zero) {
				continue;
			}
			var someonePoint = i < path.points.Count ? path.points[i] : path.points[0];
			var someoneOriginal = someone + someonePoint;
			
			var ease = new SceneDataWaypointEaseInfo();
			ease.index = GetIndexInLinepoint(i);
			ease.isFirst = true;
			var vec = new SceneDataVector2();
			vec.x = someoneOriginal.x;
			vec.y = someoneOriginal.y;
			ease.easeInfo = vec;
			
			//need to convert from indicator index into line point index.
			var startIndex = GetIndexInLinepoint(i - 1);
			var endIndex = GetIndexInLinepoint(i);
			var lastIndex = endIndex;
			
			//need to find exact starting index.
			var assumedTouchPoint = path.linePoints[lastIndex];
			// Walks backward from the waypoint's line point in steps of 0.01 along the polyline,
			// moving to the previous line point each time the current one is reached. It stops
			// when the ease point is within 0.01 or when the previous waypoint's index is reached.
			// lastIndex then marks the start of the segment holding the ease point.
			while (UnityEngine.Vector3.Distance(assumedTouchPoint, someoneOriginal) > 0.01f &&
			       lastIndex > startIndex) {
				if (UnityEngine.Vector3.Distance(assumedTouchPoint, path.linePoints[lastIndex]) < 0.01f) {
					--lastIndex;
				}
				else {
					assumedTouchPoint += (path.linePoints[lastIndex] - assumedTouchPoint).normalized * 0.01f;
				}
			}
			ease.frontIndex = lastIndex;
			 
			// The ease distance runs from the ease point to the end of its segment, plus every
			// full segment up to the waypoint.
			var distance = UnityEngine.Vector3.Distance(someoneOriginal, path.linePoints[lastIndex + 1]);
			for (int j = lastIndex + 1; j < endIndex; ++j) {
				distance += UnityEngine.Vector3.Distance(path.linePoints[j], path.linePoints[j + 1]);
			}
			// Accelerating evenly between 0 and speed gives an average of speed / 2. For example,
			// distance 4 at speed 2 gives easeTime 4 and acceleration 0.5, which reaches speed 2
			// after 4 seconds.
			var easeTime = distance / (speed / 2);
			ease.easeTime = easeTime;
			float maxAcel = speed / easeTime;
			ease.acceleration = maxAcel;
			ease.easeDistance = distance;
			result.Add(ease);
		}

		// Handles outgoing eases, from waypoint i toward waypoint i + 1. The bound stops one short
		// of secondEasePoint.Count.
		for (int i = 0; (path.closePath && i < path.points.Count || !path.closePath && i < path.points.Count - 1) && i < path.secondEasePoint.Count - 1; ++i) {
			var someone = path.secondEasePoint[i];
			if (someone == UnityEngine.Vector3.zero) {
				continue;
			}
			var someonePoint = i < path.points.Count ? path.points[i] : path.points[0];
			
			var someoneReverse = someone + someonePoint;

			var ease = new SceneDataWaypointEaseInfo();
			ease.index = GetIndexInLinepoint(i);
			ease.isFirst = false;
			var vec = new SceneDataVector2();
			vec.x = someoneReverse.x;
			vec.y = someoneReverse.y;
			ease.easeInfo = vec;
			//need to convert from indicator index into line point index.
			var startIndex = GetIndexInLinepoint(i);
			var endIndex = GetIndexInLinepoint(i + 1);
			var lastIndex = startIndex;

			//need to find exact starting index.
			var assumedTouchPoint = path.linePoints[startIndex];
			// Mirrors the backward search above: it steps forward until the ease point is within
			// 0.01 or waypoint i + 1's index is reached, so lastIndex ends at the end of the
			// segment holding the ease point.
			while (UnityEngine.Vector3.Distance(assumedTouchPoint, someoneReverse) > 0.01f &&
			       lastIndex < endIndex) {
				if (UnityEngine.Vector3.Distance(assumedTouchPoint, path.linePoints[lastIndex]) < 0.01f) {
					++lastIndex;
				}
				else {
					assumedTouchPoint += (path.linePoints[lastIndex] - assumedTouchPoint).normalized * 0.01f;
				}
			}
			ease.frontIndex = lastIndex;

			// Here the distance runs from waypoint i's line point up to the ease point.
			var distance = UnityEngine.Vector3.Distance(path.linePoints[lastIndex - 1], someoneReverse);
			for (int j = startIndex; j < lastIndex - 1; ++j) {
				distance += UnityEngine.Vector3.Distance(path.linePoints[j], path.linePoints[j + 1]);
			}
			var easeTime = distance / (speed / 2);
			ease.easeTime = easeTime;
			float maxAcel = speed / easeTime;
			ease.acceleration = maxAcel;
			ease.easeDistance = distance;
			result.Add(ease);
		}
		
		return result;
	}
	
	public int GetIndexInLinepoint(int index)
	{
		if(index == 0)
			return index;
		
		// The last waypoint of an open path maps to the final line point, whatever the spacing.
		if (index == path.points.Count - 1 && path.closePath == false)
		{
			return path.linePoints.Count - 1;
		}
		
		// Other waypoints map by fixed spacing: waypoint 2 gives 40 on a Bezier path and 1 + 2 *
		// 19 = 39 otherwise.
		if (path.lineType == PathData.LINETYPE.BEZIER)
		{
			return index * 20;
		}
		return 1 + index * 19;
	}
}
