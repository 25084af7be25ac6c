/*
 * Stores a config-override switch and an override string in Unity PlayerPrefs under fixed keys.
 */
using UnityEngine;

public class CustomServerPrefs
{
    private readonly string k_useConfigOverride = "EditorPrefs_UseConfigOverride";
    private readonly string k_configOverride = "EditorPrefs_ConfigOverride";

    public CustomServerPrefs()
    {
    }

    public bool UseConfigOverride
    {
        get
        {
            return GetBool(k_useConfigOverride);
        }
        set
        {
            SetBool(k_useConfigOverride, value);
        }
    }

    public string ConfigOverride
    {
        get
        {
            // An unset override reads as an empty string rather than null.
            return PlayerPrefs.GetString(k_configOverride, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(k_configOverride, value);
        }
    }

    private bool GetBool(string name)
    {
        // Stored as 1 or 0; an unset key reads false and any positive value reads true.
        return (PlayerPrefs.GetInt(name, 0) > 0) ? true : false;
    }

    private void SetBool(string name, bool inValue)
    {
        PlayerPrefs.SetInt(name, inValue ? 1 : 0);
    }

}
