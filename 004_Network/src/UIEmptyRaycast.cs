/*
 * Invisible graphic that emits no mesh but still covers its rect for raycasts.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIEmptyRaycast : MaskableGraphic
{
	protected UIEmptyRaycast()
	{
		useLegacyMeshGeneration = false;
	}

	protected override void OnPopulateMesh(VertexHelper toFill)
	{
		toFill.Clear();
	}
}
