/*
 * Scene component holding clip lists for each surface a ball can hit. It exposes itself through
 * the static Instance, which Initialize assigns, so the last instance initialised wins. Each play
 * method forwards one list to the SoundBase helpers. The green and terrain methods stay silent for
 * soft impacts.
 */
using System.Collections.Generic;

using UnityEngine;

public class SceneSoundPak : SoundBase
{
	public List<AudioClip> m_sandSounds;
	public List<AudioClip> m_waterSounds;
	public List<AudioClip> m_terrainSounds;
	public List<AudioClip> m_pitSounds;
	public List<AudioClip> m_stickySounds;

	private readonly float k_silentGreenThreshold = 25f;
	private readonly float k_silentTerrainThreshold = 50f;

	public static SceneSoundPak Instance { get; private set; }

	#region Initializer
	protected override void Initialize ()
	{
		Instance = this;
	}
	#endregion Initializer

	#region Public Methods
	public void PlaySandSound ()
	{
		PlayOneShot (m_sandSounds);
	}

	public void PlayStickySound ()
	{
		PlayOneShot (m_stickySounds);
	}

	public void PlayWaterSound ()
	{
		PlayOneShot (m_waterSounds);
	}
	
	public void PlayPitSound ()
	{
		PlayOneShot (m_pitSounds);
	}
	
	/// <summary>
	/// Only impacts stronger than 25 make a sound, and they use the terrain list's entry 0.
	/// </summary>
	public void PlayGreenSound (float impactForce)
	{
		// 0 is Green
		if (impactForce > k_silentGreenThreshold)
			PlayDedicatedSound (m_terrainSounds, 0);
	}
	
	/// <summary>
	/// Impacts below 50 are silent, and exactly 50 plays. The index used is always 0.
	/// </summary>
	public void PlayTerrainSound (float impactForce)
	{
		int terrainIdx = 0;
		
		if (impactForce < k_silentTerrainThreshold)
			return;

		terrainIdx = 0;
		
		PlayDedicatedSound (m_terrainSounds, terrainIdx);
	}
#endregion Public Methods
}
