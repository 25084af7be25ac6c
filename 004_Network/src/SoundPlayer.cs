/*
 * Wraps one AudioSource on its own child GameObject and runs a small state machine for one sound
 * at a time. PlaySound configures the source from a SoundInfo and an optional AudioChannel. It
 * then enters OneShot for non-looping sounds or FadeIn for looping ones. Update, driven by
 * SoundMgr each frame while the player is busy, ramps the volume during FadeIn and FadeOut. It
 * returns the player to Stopped when a fade-out completes or a one-shot ends, and Stopped is what
 * marks the player as available for reuse. The source volume is the product of a shared scale and
 * the sound's own target volume.
 */
using UnityEngine;

public class SoundPlayer
{
    enum SoundState
    {
        Stopped,
        OneShot,
        FadeIn,
        Playing,
        FadeOut,
    };

    private AudioSource myAudioSource;
    private GameObject m_target;
    /// <summary>
    /// Defaults to Stopped, so a newly built player is immediately available.
    /// </summary>
    private SoundState m_state;
    public bool IsMusic { get; private set; }
    private SoundInfo m_info;
    private float m_targetVolume;
    private float m_fadeTime;
    private float m_currentFade;
    private float m_volumeScale = 1;

    public SoundPlayer(GameObject parent)
    {
        // Create a source component for playing sounds
        GameObject go = new GameObject("SoundPlayer");
        myAudioSource = go.AddComponent<AudioSource>();
        myAudioSource.playOnAwake = false;

        go.transform.parent = parent.transform;
        go.transform.localPosition = Vector3.zero;
    }

    public string SoundName
    {
        get
        {
            if (m_info != null)
            {
                return m_info.BaseName;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Does not stop the AudioSource, so a sound that is still playing keeps sounding after the
    /// state becomes Stopped.
    /// </summary>
    public void Reset()
    {
        myAudioSource.transform.localPosition = Vector3.zero;
        m_info = null;
        m_target = null;
        m_state = SoundState.Stopped;
        m_fadeTime = 0;
    }

    // Assign a game object. This will update its transform every update of the sound playback.
    public void SetTarget(GameObject target)
    {
        m_target = target;
        UpdateLocation();
    }

    // Plays the sound given the information. Deals with looping, volumes, etc.
    public void PlaySound(SoundInfo info, AudioChannel channel, bool loop, bool isMusic, float volumeScale)
    {
        if (info == null)
        {
            return;
        }

        m_info = info;

        m_targetVolume = info.Volume;
        m_volumeScale = volumeScale;
        IsMusic = isMusic;

        myAudioSource.loop = loop;
        myAudioSource.pitch = info.GetPitch();
        // Starts at full volume, e.g. target 0.8 and scale 0.5 give 0.4. For a looping sound the
        // next FadeIn update overwrites this with a value near zero.
        myAudioSource.volume = m_volumeScale * m_targetVolume;

        if (channel != null)
        {
            myAudioSource.priority = channel.Priority;
            myAudioSource.rolloffMode = channel.Rolloff;
            myAudioSource.maxDistance = (channel.MaxDistance > 0 ? channel.MaxDistance : 500); // 500 is default
            myAudioSource.outputAudioMixerGroup = channel.Group;
        }

        if (loop)
        {
            // Looping sounds use the clip and Play so they can later be faded and stopped;
            // PlayOneShot cannot loop.
            m_state = SoundState.FadeIn;
            myAudioSource.clip = info.GetSound();
            myAudioSource.Play();

            m_fadeTime = info.FadeIn;
            m_currentFade = 0;
        }
        else
        {
            m_state = SoundState.OneShot;
            myAudioSource.PlayOneShot(info.GetSound());

            m_fadeTime = 0;
            m_currentFade = 0;
        }

        info.NextSound();
    }

    // Stops a looping sound. Will fade out sound.
    public void StopSound()
    {
        // Stopped players and one-shots ignore this call; a one-shot always runs to its end.
        if (m_state == SoundState.FadeIn || m_state == SoundState.Playing)
        {
            m_state = SoundState.FadeOut;
            // m_info is non-null here, because only PlaySound enters FadeIn, and it assigns m_info
            // first.
            m_fadeTime = m_info.FadeOut;
            m_currentFade = 0;
        }
    }

    public bool IsAvailable
    {
        get { return m_state == SoundState.Stopped; }
    }

    public bool IsPlaying
    {
        get { return m_state == SoundState.FadeIn || m_state == SoundState.Playing || m_state == SoundState.OneShot; }
    }

    public void Update(float deltaTime)
    {
        UpdateLocation();

        switch (m_state)
        {
            case SoundState.FadeIn:
                {
                    m_currentFade += deltaTime;

                    // Example: FadeIn 2 s and target 0.8 at scale 1. After 1 s timePercent is 0.5
                    // and the volume is 0.4, and the state becomes Playing once 2 s have
                    // accumulated.
                    float timePercent = Mathf.Clamp01(m_currentFade / m_fadeTime);
                    float scale = Mathf.Lerp(0, m_targetVolume, timePercent);
                    myAudioSource.volume = m_volumeScale * scale;

                    if (m_currentFade >= m_fadeTime)
                    {
                        m_state = SoundState.Playing;
                    }
                }
                break;

            case SoundState.FadeOut:
                {
                    m_currentFade += deltaTime;

                    float timePercent = Mathf.Clamp01(m_currentFade / m_fadeTime);
                    // The fade starts from the target volume, not the current one, so stopping mid
                    // fade-in jumps to full volume before it falls.
                    float scale = Mathf.Lerp(m_targetVolume, 0, timePercent);
                    myAudioSource.volume = m_volumeScale * scale;

                    if (m_currentFade >= m_fadeTime)
                    {
                        m_state = SoundState.Stopped;
                        // The source is only stopped here; StopSound just starts the fade, and the
                        // sound stays audible until the fade completes.
                        myAudioSource.Stop();
                    }
                }
                break;

            case SoundState.OneShot:
                {
                    // isPlaying turns false once the PlayOneShot clip finishes, which frees the
                    // player.
                    if (!myAudioSource.isPlaying)
                    {
                        m_state = SoundState.Stopped;
                    }
                }
                break;

            case SoundState.Stopped:
            default:
                break;
        }
    }

    public void SetVolumeScale(float volume)
    {
        m_volumeScale = volume;
        // Applies the full target volume immediately. During a fade, the next Update recomputes
        // the faded level from the new scale.
        myAudioSource.volume = m_volumeScale * m_targetVolume;
    }

    public void SetMute(bool mute)
    {
        myAudioSource.mute = mute;
    }

    private void UpdateLocation()
    {
        if (m_target != null)
        {
            // With no target the source stays where it was last placed, since the position is
            // never reset to the parent here.
            myAudioSource.transform.position = m_target.transform.position;
        }
    }
}
