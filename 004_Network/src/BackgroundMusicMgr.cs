/*
 * Tracks which background track and mixer theme are active and keeps a default for each. Requested
 * tracks play on the Music channel. Stopping falls back to the looping default track. An empty
 * mixer theme always means the default theme. SetDefaultMusic should be called first, since
 * StopMusic and the theme fallback read the defaults it stores.
 */
using UnityEngine;

public class BackgroundMusicMgr : IManager
	{
		string m_musicPlaying = string.Empty;
		string m_currentMixerTheme = string.Empty;
		string m_defaultMusic = string.Empty;
        string m_defaultMixerTheme = string.Empty;
		
		#region Manager Methods

		public override void Initialize()
		{

		}
		
		public override void StartManager()
		{
		}
		
		public override void Shutdown()
		{
		}
		#endregion

		#region Public Methods
		public void SetDefaultMusic(string defaultMusic, string defaultMixerTheme, bool start)
		{
			m_defaultMusic = defaultMusic;
			m_defaultMixerTheme = defaultMixerTheme;

			// Applies the new default theme. Playback of the default track starts only when start
			// is true and no track is currently recorded as playing.
			InternalSetMixer(string.Empty);

			if(start && string.IsNullOrEmpty(m_musicPlaying))
			{
				InternalPlayMusic(m_defaultMusic, true);
			}
		}

		public void PlayMusic(string inMusic, bool loop, string mixerTheme = "")
		{
			InternalSetMixer(mixerTheme);
			
			// Asking again for the track already playing doesn't restart it, and the loop argument
			// is then ignored. Only the mixer theme may change.
			if(inMusic != m_musicPlaying)
			{
				InternalStopMusic();
				InternalPlayMusic(inMusic, loop);
			}
		}
		
		public void StopMusic()
		{
			InternalSetMixer(string.Empty);
			
			// If the default track is already playing it keeps running. Otherwise the current
			// track stops and the default restarts looping.
			if(m_musicPlaying != m_defaultMusic)
			{
				InternalStopMusic();
				InternalPlayMusic(m_defaultMusic, true);
			}
		}
		#endregion
		
		#region Private Methods
		private void InternalPlayMusic(string inMusic, bool loop)
		{
			// An empty name plays nothing. After InternalStopMusic this leaves m_musicPlaying
			// empty.
			if(!string.IsNullOrEmpty(inMusic))
			{
				m_musicPlaying = inMusic;
				GameEngine.SoundMgr.PlaySound(m_musicPlaying, AudioChannel.Channel.Music, null, loop);
				Debug.Log("Background Music - Starting: " + m_musicPlaying);
			}
		}
		
		private void InternalStopMusic()
		{
			if(!string.IsNullOrEmpty(m_musicPlaying))
			{
				GameEngine.SoundMgr.StopSound(m_musicPlaying);
				Debug.Log("Background Music - Stopping: " + m_musicPlaying);
				m_musicPlaying = string.Empty;
			}
		}

		/// <summary>
		/// A non-empty theme is applied only when it differs from the current one. An empty theme
		/// reverts to the default theme, again only on change, so SetMixer isn't called again for
		/// the same theme.
		/// </summary>
		private void InternalSetMixer(string theme)
		{
			if(!string.IsNullOrEmpty(theme))
			{
				if(m_currentMixerTheme != theme)
				{
					m_currentMixerTheme = theme;
					GameEngine.SoundMgr.SetMixer(theme);
				}
			}
			else if(m_currentMixerTheme != m_defaultMixerTheme)
			{
				GameEngine.SoundMgr.SetMixer(m_defaultMixerTheme);
				m_currentMixerTheme = m_defaultMixerTheme;
			}
		}
		

		#endregion
	}
