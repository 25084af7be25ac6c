/*
 * Keeps an attached surface aligned with a moving obstacle. Awake records the surface's position
 * and angle offsets from the obstacle, plus the obstacle's starting z angle. Each Update carries
 * the offset around by the obstacle's z rotation since then, places the surface there with z fixed
 * at 0, and adds the angle offset back.
 */
using Microsoft.Xna.Framework;
using UnityEngine;
using Shared.Golf;
using Vector3 = UnityEngine.Vector3;

public class DynamicObstacleSurface : MonoBehaviour {
	public DynamicObstacle movingObstacle;
	Vector3 positionOffset;
	Vector3 angleOffset;
	float initialAngleZ;
	// Use this for initialization
	void Awake () {
		if (movingObstacle != null) {
		    this.positionOffset = transform.position - movingObstacle.transform.position;
		    this.angleOffset = transform.transform.eulerAngles - movingObstacle.transform.eulerAngles;
		    this.initialAngleZ = movingObstacle.transform.eulerAngles.z;
		}
    }
	
	// Update is called once per frame
	void Update () {
        if (movingObstacle == null) {
            return;
        }
		var fixedCenterPos = DynamicObstacleFollower.GetPositionAfterRotate(movingObstacle.transform.eulerAngles.z - initialAngleZ, DataConverter.Convert(movingObstacle.transform.position + positionOffset), DataConverter.Convert(movingObstacle.transform.position));
		transform.position = new Vector3(fixedCenterPos.X, fixedCenterPos.Y, 0);
		transform.eulerAngles = movingObstacle.transform.eulerAngles + angleOffset;
	}
}
