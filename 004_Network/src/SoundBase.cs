/*
 * Abstract Unity component that gives subclasses their own AudioSource and two ways to play clips
 * from a list: a one-shot picked at random, or an indexed clip that only starts when the source is
 * idle. Awake creates the AudioSource before calling the subclass's Initialize, so Initialize can
 * already use it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class SoundBase : MonoBehaviour
{
    protected AudioSource myAudioSource;

    void Awake()
    {
        myAudioSource = gameObject.AddComponent<AudioSource>();
        Initialize();
    }

    protected abstract void Initialize();

    protected void PlayOneShot(List<AudioClip> sources)
    {
        AudioClip clip = GetClip(sources);
        if (clip != null && myAudioSource != null)
        {
            myAudioSource.PlayOneShot(clip);
        }
    }

    protected bool PlayDedicatedSound(List<AudioClip> sources, int index)
    {
        // Returns false while any clip is playing on this source, so dedicated sounds never
        // overlap or cut each other off.
        if (myAudioSource.isPlaying)
        {
            return false;
        }

        AudioClip clip = GetClip(sources, index);
        if (clip != null && myAudioSource != null)
        {
            myAudioSource.clip = clip;
            myAudioSource.Play();
            return true;
        }

        return false;
    }

    private AudioClip GetClip(List<AudioClip> sources)
    {
        if (sources.Count == 1)
        {
            return sources[0];
        }
        else if (sources.Count > 0)
        {
            // The integer overload of Random.Range excludes the maximum, so a list of 3 clips
            // yields index 0, 1 or 2.
            int index = UnityEngine.Random.Range(0, sources.Count);
            return sources[index];
        }

        return null;
    }

    private AudioClip GetClip(List<AudioClip> sources, int index)
    {
        if (index >= 0 && index < sources.Count)
        {
            return sources[index];
        }

        return null;
    }
}
