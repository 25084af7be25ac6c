/*
 * Loads obstacle definitions from spreadsheet data once and keeps a registry of scene golf objects
 * keyed by id, each paired with its obstacle component and the definition found for its obstacle
 * name. Initialize must run first, because it creates both the data set and the registry. Ball
 * collisions and lookups by id or type all go through that registry, and ClearGolfObjects swaps in
 * an empty one.
 */
using System.Collections.Generic;
using UnityEngine;
using Shared.Golf;

public class ObstacleMgr : IManager
{
    private ObstacleDataMgr m_obstacleDataMgr;

    /// <summary>
    /// Keyed by each object's m_golfObjId; ClearGolfObjects replaces it rather than emptying it.
    /// </summary>
    private Dictionary<string, ObjectInfo> m_golfObjects;
    #region IManager implementation

    public ObstacleMgr()
    {
    }

    public override void Initialize()
    {
        LoadObstacleInfo();
        this.ClearGolfObjects();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }
    #endregion

    private void LoadObstacleInfo()
    {
        // Load the obstacle data
        string dataStr = Common.SpreadsheetLoader.LoadData(ObstacleDataMgr.k_fileName);
        m_obstacleDataMgr = new ObstacleDataMgr();
        m_obstacleDataMgr.LoadFrom(dataStr);
    }
    
    public ObstacleData GetObstacleDataFromName(string name)
    {
        return m_obstacleDataMgr.GetObstacleData(name);
    }
    
    /// <summary>
    /// A second registration with the same id is ignored, so the first object keeps the slot.
    /// </summary>
    public void RegisterGolfObject(GolfObject golfObj)
    {
        if (!this.m_golfObjects.ContainsKey(golfObj.m_golfObjId))
        {
            var objInfo = new ObjectInfo()
            {
                GolfObject = golfObj,
                GolfObstacle = golfObj.GetComponentInChildren<GolfObstacleBase>(),
                ObsData = GetObstacleDataFromName(golfObj.m_obstacleName)
            };
            
            this.m_golfObjects.Add(golfObj.m_golfObjId, objInfo);
            
            Debug.Log("ObstacleMgr - Registered Obstacle: " + golfObj.m_golfObjId + " = " + golfObj.m_obstacleName);        
        }
    }

    public ObstacleData GetObstacleDataFromId(string id)
    {
        if (this.m_golfObjects.ContainsKey(id))
        {
            return this.m_golfObjects[id].ObsData;
        }
        
        return null;
    }

    public void ClearGolfObjects()
    {
        this.m_golfObjects = new Dictionary<string, ObjectInfo>();
        Debug.Log("ObstacleMgr - Clearing Obstacles");
    }

    /// <summary>
    /// Unknown ids and objects without an obstacle component are ignored.
    /// </summary>
    public void OnBallCollision(string id, Vector2 ballPosition)
    {
        if (this.m_golfObjects.ContainsKey(id))
        {
            var obs = m_golfObjects[id].GolfObstacle;
            if (obs != null)
            {
                obs.OnBallCollision(ballPosition);
            }
        }
    }

    /// <summary>
    /// Returns an empty list when nothing matches, and null only when the registry was never
    /// created.
    /// </summary>
    public List<ObjectInfo> FindGolfObjectsByType(ObstacleType obsType)
    {
        if (this.m_golfObjects == null)
        {
            return null;
        }

        var objs = new List<ObjectInfo>();

        foreach (var obj in this.m_golfObjects.Values)
        {
            if (obj.ObsData.ObstacleType == obsType)
            {
                objs.Add(obj);
            }
        }

        return objs;
    }

    /// <summary>
    /// Scans the entries, comparing each stored object's own id; a null or empty id returns null.
    /// </summary>
    public ObjectInfo FindGolfObjectById(string golfObjId)
    {
        if (this.m_golfObjects == null)
        {
            return null;
        }

        if (string.IsNullOrEmpty(golfObjId))
        {
            return null;
        }

        foreach (var golfObj in this.m_golfObjects.Values)
        {
            if (golfObj.GolfObject.m_golfObjId.Equals(golfObjId))
            {
                return golfObj;
            }
        }

        return null;
    }
}

/// <summary>
/// Groups a registered golf object with its obstacle component and its obstacle definition.
/// </summary>
public class ObjectInfo
{
    public GolfObject GolfObject { get; set; }
    public GolfObstacleBase GolfObstacle { get; set; }
    public ObstacleData ObsData { get; set; }
}
