/*
 * Holds the sound and music volume settings, each starting at 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIOptionSettingsInfo
{
    public float soundVolumeValue = 1f;
    public float musicVolumeValue = 1f;
}
