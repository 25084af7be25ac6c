/*
 * Plays effect prefabs and named sounds for the three stages of a collision. These are a one-shot
 * hit, a looping effect attached to a parent transform with a looping sound, and a separation
 * effect. Only one loop effect is tracked: starting a new loop destroys the old one, and ending
 * the loop stops its sound and detaches the effect before destroying it.
 */
using UnityEngine;

public class CollisionFxPak : MonoBehaviour 
{
	//------------------------------------------------------------------
	//			public
	//
	public GameObject m_collisionFx;
	
	public GameObject m_collisionLoopFX;
	
	public GameObject m_seperationFx;


	public string m_collisonSound;
	
	public string m_collisionLoopSound;
	
	public string m_seperationSound;

    //------------------------------------------------------------------
	//			private
	//
	GameObject m_loopFx;
	
	void PlayCollision(Vector2 location)
	{
		if(m_collisionFx != null)
		{
			FxUtil.PlayFx(m_collisionFx, location);
		}
		GameEngine.SoundMgr.PlaySound(m_collisonSound, AudioChannel.Channel.SoundFX, null, false);
	}
	
	void StartCollisionLoop(Transform parent)
	{
		if(m_loopFx != null)
		{	FxUtil.DestroyFx(m_loopFx);
			m_loopFx = null;
		}

		if(m_collisionLoopFX != null)
		{
            m_loopFx = FxUtil.PlayFx(m_collisionLoopFX, parent);
		}
		GameEngine.SoundMgr.PlaySound(m_collisionLoopSound, AudioChannel.Channel.SoundFX, null, true);
	}
	
	public void PlayEnd(Vector2 location)
	{
		// The sound plays even when no separation effect prefab is assigned.
		GameEngine.SoundMgr.PlaySound(m_seperationSound, AudioChannel.Channel.SoundFX, null, false);
		
		if(m_seperationFx != null)
		{
			FxUtil.PlayFx(m_seperationFx, location);
		}
	}
	
	void EndCollisionLoop()
	{
		GameEngine.SoundMgr.StopSound(m_collisionLoopSound);

		if(m_loopFx != null)
		{	m_loopFx.transform.parent = null;
			FxUtil.DestroyFx(m_loopFx);
			m_loopFx = null;
		}
	}
}
