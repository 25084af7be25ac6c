/*
 * Passes flashbang start and stop to its ImageFadeOut, along with the hold and fade durations;
 * with no fader assigned, both calls do nothing.
 */
using UnityEngine;

public class FlashbangFx : MonoBehaviour {
    //------------------------------------------------------------------
	//			public
	//	
	public ImageFadeOut fadeOuter;
	
	public void Activate(float keepTime, float fadeOutTime)
	{
		if(fadeOuter != null)
		{
			fadeOuter.StartFadeOut(keepTime, fadeOutTime);
		}
	}
	
	public void Deactivate()
	{
        if (fadeOuter != null)
		{
			fadeOuter.StopFadeOut();
		}
	}
}
