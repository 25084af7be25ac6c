/*
 * Describes one sound read from a spreadsheet row. It holds volume, fades, the audio clip or its
 * numbered variations, and an optional set of evenly spaced pitches. LoadFromData reads the row
 * and then builds the shuffled clip and pitch lists. GetSound and GetPitch return the current
 * entries, and NextSound advances both cyclically, so repeated plays rotate through variations in
 * shuffled order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Shared;
using UnityEngine;

public class SoundInfo
{
    private string m_soundName;
    private float m_pitchVariation;
    private float m_pitchMin;
    private float m_pitchMax;
    private int m_variations;

    private IList<AudioClip> m_soundList = new System.Collections.Generic.List<AudioClip>();
    private IList<float> m_pitchList = new System.Collections.Generic.List<float>();

    private int m_clipIndex;
    private int m_pitchIndex;

    public float Volume { get; private set; }

    public float FadeIn { get; private set; }

    public float FadeOut { get; private set; }

    public string BaseName { get { return m_soundName; } }

    public void LoadFromData(SpreadsheetReader sr, int row)
    {
        m_soundName = sr.GetString("Sound Name", row, string.Empty);

        float vol = sr.GetFloat("Volume", row, 0.0f);
        // The sheet gives volume as a percentage. For example, 80 becomes 0.8, and values above
        // 100 or below 0 clamp to 1 or 0.
        Volume = Mathf.Clamp01(vol / 100.0f);

        FadeIn = sr.GetFloat("Fade In", row, 0.0f);
        FadeOut = sr.GetFloat("Fade Out", row, 0.0f);

        m_pitchVariation = sr.GetFloat("Pitch Variation", row, 0.0f);
        m_pitchMin = sr.GetFloat("Pitch Min", row, 0.0f);
        m_pitchMax = sr.GetFloat("Pitch Max", row, 0.0f);

        m_variations = sr.GetInt("Variations", row, 0);

        LoadSoundList();
    }

    private void LoadSoundList()
    {
        m_soundList = new System.Collections.Generic.List<AudioClip>();
        m_clipIndex = 0;

        m_pitchList = new System.Collections.Generic.List<float>();
        m_pitchIndex = 0;

        // Variations are loaded as name_1 through name_n and shuffled once. With no variations,
        // the single clip under the base name is used, so the list always holds one entry or more
        // after loading.
        if (m_variations > 0)
        {
            for (int i = 1; i <= m_variations; ++i)
            {
                AudioClip clip = SoundLoader.GetAudioClip(m_soundName + "_" + i);
                m_soundList.Add(clip);
            }

            OUtility.Shuffle(m_soundList);
        }
        else
        {
            AudioClip clip = SoundLoader.GetAudioClip(m_soundName);
            m_soundList.Add(clip);
        }

        if (m_pitchVariation > 0)
        {
            for (int i = 0; i < m_pitchVariation; ++i)
            {
                // Spreads pitches evenly from min to max. For example, a variation of 3 with min
                // 0.9 and max 1.1 gives 0.9, 1.0 and 1.1. A variation of 1 gives only min. A
                // fractional variation such as 2.5 runs the loop three times and clamps the last
                // factor to 1.
                float lerpFactor = m_pitchVariation > 1 ? Mathf.Clamp01(i / (m_pitchVariation - 1)) : 0.0f;
                float pitch = Mathf.Lerp(m_pitchMin, m_pitchMax, lerpFactor);
                m_pitchList.Add(pitch);
            }

            OUtility.Shuffle(m_pitchList);
        }
    }

    public AudioClip GetSound()
    {
        // The list is empty only before LoadFromData, so null is returned only then.
        if (m_soundList.Count > 0)
        {
            return m_soundList[m_clipIndex];
        }
        return null;
    }

    public float GetPitch()
    {
        if (m_pitchList.Count > 0)
        {
            return m_pitchList[m_pitchIndex];
        }

        // With no pitch variation, 1.0 (normal pitch) is used.
        return 1.0f;
    }

    /// <summary>
    /// Lists with a single entry don't advance. Longer lists wrap to 0 after their last entry.
    /// </summary>
    public void NextSound()
    {
        if (m_soundList.Count > 1)
        {
            m_clipIndex++;
            if (m_clipIndex >= m_soundList.Count)
            {
                m_clipIndex = 0;
            }
        }

        if (m_pitchList.Count > 1)
        {
            m_pitchIndex++;

            if (m_pitchIndex >= m_pitchList.Count)
            {
                m_pitchIndex = 0;
            }
        }
    }

}
