/*
 * Wraps Unity PlayerPrefs with typed properties for sound and music volume and two play-mode
 * flags, each stored under its own fixed key.
 */
using UnityEngine;

public class CustomPlayerPrefs
{
    /// <summary>
    /// These keys are what is stored on the device; renaming one makes existing saved values
    /// unreadable under the new name.
    /// </summary>
    private readonly string k_soundVolume = "CPP_SoundVolume_1";
    private readonly string k_musicVolume = "CPP_MusicVolume_1";
    private readonly string k_playOneVsOne = "CPP_PlayOneVsOne_1";
    private readonly string k_playOnLive = "CPP_PlayOnLive_1";

    public CustomPlayerPrefs()
    {
    }

    public float SoundVolume
    {
        get
        {
            // Volume reads 1 when the key has never been set.
            return GetFloat(k_soundVolume, 1f);
        }
        set
        {
            SetFloat(k_soundVolume, value);
        }
    }

    public float MusicVolume
    {
        get
        {
            return GetFloat(k_musicVolume, 1f);
        }
        set
        {
            SetFloat(k_musicVolume, value);
        }
    }

    public bool PlayOneVsOne
    {
        get
        {
            return GetBool(k_playOneVsOne);
        }
        set
        {
            SetBool(k_playOneVsOne, value);
        }
    }

    public bool PlayOnLive
    {
        get
        {
            return GetBool(k_playOnLive);
        }
        set
        {
            SetBool(k_playOnLive, value);
        }
    }

    private float GetFloat(string key, float defaultVal)
    {
        return PlayerPrefs.GetFloat(key, defaultVal);
    }

    private void SetFloat(string key, float val)
    {
        PlayerPrefs.SetFloat(key, val);
    }
    private bool GetBool(string name)
    {
        // Bools are stored as ints 1 and 0; any positive value reads true, and a missing key reads
        // false.
        return (PlayerPrefs.GetInt(name, 0) > 0) ? true : false;
    }

    private void SetBool(string name, bool inValue)
    {
        PlayerPrefs.SetInt(name, inValue ? 1 : 0);
    }


}
