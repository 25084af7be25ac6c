/*
 * Plays a spell's start, loop and end stages as effect prefabs and named sounds. The loop effect
 * is attached to the camera and tracked in m_loopFx, so only one exists at a time. PlayEnd adds
 * the end effect and sound before stopping the loop, while EndOnly stops the loop sound and
 * removes the loop effect without them.
 */
using UnityEngine;

public class SpellFxPak : MonoBehaviour
{

    //------------------------------------------------------------------
	//			public
	//
	public GameObject m_spellStartFx;
	
	public GameObject m_spellLoopFX;
	
	public GameObject m_spellEndFx;
	

	public string m_spellStartSound;
	
	public string m_spellLoopSound;
	
	public string m_spellEndSound;

    //------------------------------------------------------------------
	//			private
	//
	GameObject m_loopFx;
	
	public void PlayStart(Vector3 golferLocation)
	{
		if(m_spellStartFx != null)
		{
			FxUtil.PlayFx(m_spellStartFx, golferLocation);
		}
		GameEngine.SoundMgr.PlaySound(m_spellStartSound, AudioChannel.Channel.SoundFX, null, false);

		// Destroying any previous loop first keeps repeated starts from stacking loop effects.
		if(m_loopFx != null)
		{	
			FxUtil.DestroyFx(m_loopFx);
			m_loopFx = null;
		}

		if(m_spellLoopFX != null)
		{
			m_loopFx = FxUtil.PlayFx(m_spellLoopFX, CameraControl.Instance.gameObject.transform);
		}
		GameEngine.SoundMgr.PlaySound(m_spellLoopSound, AudioChannel.Channel.SoundFX, null, true);
	}
	
	public void PlayEnd(Vector3 golferLocation)
	{
		GameEngine.SoundMgr.PlaySound(m_spellEndSound, AudioChannel.Channel.SoundFX, null, false);
		
		if(m_spellEndFx != null)
		{
			FxUtil.PlayFx(m_spellEndFx, golferLocation);
		}
		
		EndOnly();
	}
	
	public void EndOnly()
	{
		GameEngine.SoundMgr.StopSound(m_spellLoopSound);
		
		if(m_loopFx != null)
		{
			FxUtil.DestroyFx(m_loopFx);
			m_loopFx = null;
		}
	}
}
