/*
 * Manages a pool of SoundPlayer objects under a "SoundPlayers" child object and plays sounds by
 * name through the SoundRes tables. Initialize must run first: it creates the parent object,
 * primes the pool, reads the stored volumes from GameEngine's Cpp object, loads SoundRes and
 * applies the "Menu" mixer. PlaySound takes a free player or grows the pool. Update advances only
 * busy players, which runs their fades and detects when their one-shots finish. Sound and music
 * volume are kept separate: each setter writes the value back to Cpp and rescales only the players
 * of its own kind.
 */
using UnityEngine;
using UnityEngine.Audio;
using System;
using System.Collections.Generic;

public class SoundMgr : IManager
{
    private GameObject m_soundPlayersObj;
    private AudioMixer m_mixer;

    /// <summary>
    /// Number of players created up front; GetSoundPlayer can grow the pool past this, and nothing
    /// ever removes players.
    /// </summary>
    private readonly int k_soundPlayersToPrime = 10;
    private List<SoundPlayer> m_soundPlayers = new List<SoundPlayer>();
    private List<string> m_soundSpam = new List<string>();
    private float m_soundVolume = 1;
    private float m_musicVolume = 1;

    public SoundRes SoundRes { get; private set; }

    private void Update()
    {
        float deltaTime = Time.deltaTime;
        for (int i = 0; i < m_soundPlayers.Count; ++i)
        {
            // A busy player returns to Stopped only inside its own Update, so this loop is what
            // eventually makes players available again.
            if (!m_soundPlayers[i].IsAvailable)
            {
                m_soundPlayers[i].Update(deltaTime);
            }
        }
    }

    public override void Initialize()
    {
        m_soundPlayersObj = new GameObject("SoundPlayers");
        m_soundPlayersObj.transform.parent = gameObject.transform;

        PrimeSoundPlayers();

        m_soundVolume = GameEngine.Instance.Cpp.SoundVolume;
        m_musicVolume = GameEngine.Instance.Cpp.MusicVolume;

        SoundRes = new SoundRes(this);
        SoundRes.LoadResources();
        SetMixer("Menu");
    }

    public float SoundVolume
    {
        get { return m_soundVolume; }
        set
        {
            m_soundVolume = value;
            GameEngine.Instance.Cpp.SoundVolume = value;

            foreach (var entry in m_soundPlayers)
            {
                if (!entry.IsMusic)
                {
                    entry.SetVolumeScale(m_soundVolume);
                }
            }
        }
    }

    public float MusicVolume
    {
        get { return m_musicVolume; }
        set
        {
            m_musicVolume = value;
            GameEngine.Instance.Cpp.MusicVolume = value;

            foreach (var entry in m_soundPlayers)
            {
                if (entry.IsMusic)
                {
                    entry.SetVolumeScale(m_musicVolume);
                }
            }
        }
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    public bool AllowBackgroundMusic() // Allowed to listen to our own music
    {
        return true;
    }

    // Plays sound with behavioral settings.
    public void PlaySound(string baseName, AudioChannel.Channel channel, GameObject go = null, bool loop = false)
    {
        if (!string.IsNullOrEmpty(baseName))
        {
            SoundInfo info = SoundRes.GetSoundInfo(baseName);
            if (info != null)
            {		
                SoundPlayer player = GetSoundPlayer();
                // Also called with null when no object is given, which clears the target left over
                // from the player's previous sound.
                player.SetTarget(go);

                // Null when no channel row matches; the player then keeps the priority, rolloff
                // and mixer group from its previous sound.
                AudioChannel newChannel = SoundRes.GetAudioChannel(channel);
                // Only the Music channel counts as music and uses MusicVolume; every other
                // channel, including UI, uses SoundVolume.
                bool isMusic = channel == AudioChannel.Channel.Music;

                float volume;
                if (isMusic)
                {
                    volume = MusicVolume;
                }
                else
                {
                    volume = SoundVolume;
                }

                player.PlaySound(info, newChannel, loop, isMusic, volume);
            }
            else if (!m_soundSpam.Contains(baseName))
            {
                Debug.LogError("Missing sound info for: " + baseName); // This needs attention by asset, not code.
                m_soundSpam.Add(baseName); // Do not repeatedly report missing sound infos
            }
        }
    }

    // Stops sound. Fetches the first instance of the baseName is playing.
    public void StopSound(string baseName)
    {
        if (!string.IsNullOrEmpty(baseName))
        {
            // The first match may be a one-shot player, on which StopSound has no effect. Only one
            // player is affected per call.
            SoundPlayer player = FindActiveSoundPlayer(baseName);
            if (player != null)
            {
                player.StopSound();
            }
        }
    }

    private SoundPlayer GetSoundPlayer()
    {
        // First-fit search: reuses the lowest-index Stopped player and only allocates when every
        // player is busy.
        for (int i = 0; i < m_soundPlayers.Count; ++i)
        {
            if (m_soundPlayers[i].IsAvailable)
            {
                return m_soundPlayers[i];
            }
        }

        SoundPlayer entry = new SoundPlayer(m_soundPlayersObj);
        m_soundPlayers.Add(entry);
        return entry;
    }

    private SoundPlayer FindActiveSoundPlayer(string baseName)
    {
        for (int i = 0; i < m_soundPlayers.Count; ++i)
        {
            SoundPlayer player = m_soundPlayers[i];
            if (player.IsPlaying && player.SoundName == baseName)
            {
                return m_soundPlayers[i];
            }
        }

        return null;
    }

    private void PrimeSoundPlayers()
    {
        for (int i = 0; i < k_soundPlayersToPrime; ++i)
        {
            SoundPlayer entry = new SoundPlayer(m_soundPlayersObj);
            m_soundPlayers.Add(entry);
        }
    }

    public void SetMixer(string theme)
    {
        // An unknown theme yields an empty name, which leaves the current mixer and the channel
        // groups unchanged.
        string mixerName = SoundRes.GetMixerName(theme);
        if (!string.IsNullOrEmpty(mixerName))
        {
            // The mixer is loaded from Resources by profile name. SoundRes.SetMixer then has each
            // AudioChannel look up its group in it.
            m_mixer = Resources.Load<AudioMixer>(mixerName);
            SoundRes.SetMixer(m_mixer);
        }
    }
}
