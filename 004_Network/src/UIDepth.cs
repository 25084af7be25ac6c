/*
 * Sets draw order once at Start. For UI it forces an overriding Canvas, adding one if absent, to
 * order; otherwise it applies order and sortingLayer to every child Renderer.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour
{
    public int order;
	public string sortingLayer = "Default";
	public bool isUI = true;
	
	void Start()
	{
		if (isUI)
		{
			var canvas = GetComponent<UnityEngine.Canvas>();
			if (canvas == null)
			{
				canvas = gameObject.AddComponent<UnityEngine.Canvas>();
			}
			
			canvas.overrideSorting = true;
			canvas.sortingOrder = order;
		}
		else
		{
			var renders = GetComponentsInChildren<Renderer>();
			foreach(var r in renders)
			{
				r.sortingOrder = order;
				r.sortingLayerName = sortingLayer;
				
			}
		}
	}	

}
