/*
 * An invisible Image whose click area is the shape of the sibling PolygonCollider2D instead of its
 * rectangle.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(PolygonCollider2D))]
public class UIPolygon : Image
{
	protected UIPolygon()
	{
		useLegacyMeshGeneration=true;
	}
	PolygonCollider2D _polygon;
	PolygonCollider2D polygon
	{
		get
		{
			if(_polygon==null)
				_polygon=GetComponent<PolygonCollider2D>();
            return _polygon;
        }
	}
	
	protected override void OnPopulateMesh(VertexHelper vh)
    {
		vh.Clear();
	}
	
	public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
	{
		// The event camera must be non-null to convert the screen point into the collider's world
		// space.
		return polygon.OverlapPoint(eventCamera.ScreenToWorldPoint(screenPoint));		
	}
}
