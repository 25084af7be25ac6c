/*
 * Plays an enter or leave transition by setting the Animator bool TransitionInOut, with an
 * optional sound for each, and lets callers poll whether layer 0 is in the Idle or Active state.
 */
using UnityEngine;

public class TransitionSuddenDeath : MonoBehaviour
{
    private Animator myAnimator;

    public string m_soundIn;
    public string m_soundOut;

    private readonly string k_stateIdle = "Idle";
    private readonly string k_stateActive = "Active";
    private readonly string k_transitionInOut = "TransitionInOut";

    private void Awake()
    {
        myAnimator = GetComponentInChildren<Animator>();
    }

    public void EnableTransition()
    {
        myAnimator.SetBool(k_transitionInOut, true);
        PlaySound(m_soundIn);
    }

    public void DisableTransition()
    {
        myAnimator.SetBool(k_transitionInOut, false);
        PlaySound(m_soundOut);
    }

    public bool IsIdle()
    {
        return myAnimator.GetCurrentAnimatorStateInfo(0).IsName(k_stateIdle);
    }

    public bool IsActive()
    {
        return myAnimator.GetCurrentAnimatorStateInfo(0).IsName(k_stateActive);
    }

    private void PlaySound(string soundName)
    {
        // An empty sound name plays nothing, so either sound can be left unset.
        if(!string.IsNullOrEmpty(soundName))
        {
            GameEngine.SoundMgr.PlaySound(soundName, AudioChannel.Channel.SoundFX);
        }
    }
}
