/*
 * Finds audio clips by name through a static lookup. The lookup first makes sure a SoundLoader
 * instance exists, then searches its inspector list, then falls back to Resources and adds what it
 * loads to that list. Callers get an Instantiate copy, not the stored asset, and an error is
 * logged when neither source has the clip.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundLoader : MonoBehaviour {
	private static readonly string k_fileName = "SoundLoader";

	private static SoundLoader Instance = null;

	public List<AudioClip> m_clipList;

	private void Awake() {
		Instance = this;
	}

	protected AudioClip FindAudioClip( string name ) {
		for( int i = 0; i < m_clipList.Count; ++i ) {
			AudioClip entry = m_clipList[i];
			if( entry != null && entry.name == name ) {
				AudioClip clip = Instantiate<AudioClip>( entry );
				return clip;
			}
		}

		return null;
	}

	private AudioClip LoadClipFromResources( string name ) {
		AudioClip clip = Resources.Load<AudioClip>( name );
		if( clip != null ) {
			m_clipList.Add( clip );

			// clone the thing
			return Instantiate<AudioClip>( clip );
		}

		return null;
	}

	public static AudioClip GetAudioClip( string name ) {
		AudioClip clip = null;

		if( Instance == null ) {
			// Instance is only assigned in Awake, so if this load does not produce one, both
			// lookups below are skipped and null is returned.
			ResourceUtil.LoadResource<SoundLoader>( k_fileName );
		}

		if( Instance != null ) {
			clip = Instance.FindAudioClip( name );
			if( clip == null ) {
				clip = Instance.LoadClipFromResources( name );
			}
		}

		if( clip == null ) {
			Debug.LogError( "SoundLoader - Could not find (" + name + ") in Resources or SoundLoader" );
		}

		return clip;
	}
}
