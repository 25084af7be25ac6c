/*
 * Dialog that reveals a chest's rewards one tap at a time, then shows a summary. A StateMachine
 * drives the flow. "on" waits for the chest Animator to reach Idle. "idle" accepts a tap. "tap"
 * plays the reward animation and, after 0.8 s, the reward sound before returning to idle.
 * "summary" lists every reward and accepts a tap after 1 s. "exit" closes the dialog. m_clickable
 * gates the single button: the idle entry and the summary delay set it, while leaving idle, each
 * accepted tap and the show animation clear it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

using Shared;

using StateMachine = Shared.StateMachine;

using net.velmevel.proto;

/// <summary>
/// Reward info extended with the chest's identity. resChest supplies the prefab loaded in
/// SetContent and the open sound played on each reveal.
/// </summary>
public class UIChestRewardReceiveInfo : UIRewardReceiveInfo
{
    public string chestId;
    public string chestPrefab;
    public ResChest resChest;
}

public class GameDialogChestRewardReceive : GameDialogBase
{
    /// <summary>
    /// State names registered with the state machine and passed to Transition and IsState.
    /// </summary>
    public static readonly string k_idle = "idle";
    public static readonly string k_on = "on";
    public static readonly string k_exit = "exit";
    public static readonly string k_tap = "tap";
    public static readonly string k_summary = "summary";

    public UIChestRewardReceiveInfo m_info;

    public Button btnTarget;
    /// <summary>
    /// Index of the next reward to reveal. It equals rewardList.Count once all rewards have been
    /// shown.
    /// </summary>
    int m_rewardIndex = 0;
    bool m_clickable = false;
    public Text chestItemLeft;

    public UIRewardGeneric rewardTarget;
    public Animator openChestAnimation;

    public GameObject curChestObj;
    public RuntimeAnimatorController openChestAnimationControl;
    public Animator rewardControl;

    StateMachine m_sm;

    public GameObject summaryRoot;
    public UIItemListView summaryRewards;

    /// <summary>
    /// Countdown shared by the tap and summary states, each resetting it on entry.
    /// </summary>
    float m_delayTime;

    /// <summary>
    /// Base type name of the last revealed reward, played as a sound once the tap delay ends.
    /// </summary>
    string m_rewardSoundstr = string.Empty;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnTarget != null)
        {
            btnTarget.onClick.AddListener(OnBtnTargetClick);
        }

        m_sm = new StateMachine("ChestRewardReceiveMachine");
        m_sm.AddState(new StateMachine.SMState(k_idle, OnEntryIdle, null, OnExitIdle));
        m_sm.AddState(new StateMachine.SMState(k_on, null, OnUpdateOpenAnimation, null));
        // The tap state is built without an exit callback, unlike the others.
        m_sm.AddState(new StateMachine.SMState(k_tap, OnEntryTap, OnUpdateTap));
        m_sm.AddState(new StateMachine.SMState(k_exit, null, OnExitUpdate, null));
        m_sm.AddState(new StateMachine.SMState(k_summary, OnEntrySummary, OnUpdateSummary, null));
    }

    void Update()
    {
        if (m_sm != null) m_sm.Update(Time.deltaTime);
    }

    void OnEntryIdle(string preStats)
    {
        m_clickable = true;
    }

    void OnExitIdle(string nextStats)
    {
        m_clickable = false;
    }

    void OnUpdateOpenAnimation()
    {
        if (openChestAnimation != null)
        {
            if (!openChestAnimation.gameObject.activeInHierarchy) openChestAnimation.gameObject.SetActive(true);
            // The open animation has finished once the Animator's base layer is back in its "Idle"
            // state, which enables tapping.
            if (openChestAnimation.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
            {
                m_sm.Transition(k_idle);
            }
        }
    }

    void OnEntryTap(string preStats)
    {
        rewardControl.SetTrigger("RewardTap");
        m_delayTime = 0.8f;
    }

    void OnUpdateTap()
    {
        m_delayTime -= Time.deltaTime;
        if (m_delayTime <= 0)
        {
            if (!string.IsNullOrEmpty(m_rewardSoundstr))
            {
                GameEngine.SoundMgr.SoundRes.PlayEventSound(m_rewardSoundstr);
            }

            // Cleared so the sound plays once per reveal.
            m_rewardSoundstr = null;
            m_sm.Transition(k_idle);
        }
    }

    void OnEntrySummary(string preStats)
    {
        summaryRoot.SetActive(true);
        summaryRewards.ShowItemList(m_info.rewardList);

        m_delayTime = 1.0f;

        AudioEventSoundPlayer.PlayEventSound("AnimSeqChestOpenFlash");
    }

    void OnUpdateSummary()
    {
        m_delayTime -= Time.deltaTime;
        if (m_delayTime <= 0)
        {
            m_clickable = true;
        }
    }

    void OnExitUpdate()
    {
        this.CloseDialog();
    }

    protected override void ShowEnableAnimation()
    {
        base.ShowEnableAnimation();
        m_clickable = false;
    }

    void OnBtnTargetClick()
    {
        // Ignores taps during animations and delays. Clearing the flag at once also blocks double
        // taps before the next state re-enables it.
        if (!m_clickable) return;

        m_clickable = false;

        m_rewardSoundstr = null;

        Debug.Log("tap index:" + m_rewardIndex);

        if (m_sm.IsState(k_summary))
        {
            // Play followed by Update(0) applies the rest poses immediately rather than on the
            // next frame, before leaving through the exit state.
            openChestAnimation.Play("Chest_IdleOpen");
            openChestAnimation.Update(0.0f);
            rewardControl.Play("Idle Base");
            rewardControl.Update(0.0f);

            m_sm.Transition(k_exit);

            return;
        }

        if (m_info != null && m_info.rewardList != null)
        {
            // Once every reward is revealed, the next tap goes to the summary. With 3 rewards, the
            // fourth accepted tap lands here.
            if (m_info.rewardList.Count <= m_rewardIndex)
            {
                this.rewardTarget.SetContent(null);
                m_sm.Transition(k_summary);
            }
            else
            {
                // The first reveal triggers the chest opening. Later reveals trigger the tap
                // animation instead.
                if (m_rewardIndex == 0)
                {
                    openChestAnimation.SetTrigger("Open");
                }
                else
                {
                    openChestAnimation.SetTrigger("Tap");
                }

                m_info.resChest.PlayOpenSound();

                UIRewardThingInfo rewardInfo = m_info.rewardList[m_rewardIndex];
                rewardTarget.SetContent(rewardInfo);

                m_rewardSoundstr = rewardInfo.baseType.ToString();
                m_rewardIndex++;

                UpdateRewardCountInfo();
                m_sm.Transition(k_tap);
            }
        }
    }

    /// <summary>
    /// Resets the reward display, hides the chest and clears the summary list, so the next
    /// SetContent starts from a blank view.
    /// </summary>
    public override bool CloseDialog()
    {
        m_clickable = false;
        rewardTarget.SetContent(null);
        openChestAnimation.gameObject.SetActive(false);

        summaryRoot.SetActive(false);
        summaryRewards.ShowItemList(new List<UIRewardThingInfo>());
        return base.CloseDialog();
    }

    void UpdateRewardCountInfo()
    {
        if (chestItemLeft != null && m_info != null)
        {
            // Shows how many rewards are still hidden. For example, 3 rewards after the first
            // reveal gives index 1 and "2".
            chestItemLeft.text = (m_info.rewardList.Count - m_rewardIndex).ToString();
        }
    }

    /// <summary>
    /// Replaces the placeholder chest model with the chest's prefab, copying its parent and local
    /// transform. It then attaches the shared open controller to the new model's Animator and
    /// restarts the flow from reward 0 in the "on" state.
    /// </summary>
    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        UIChestRewardReceiveInfo dataInfo = passby as UIChestRewardReceiveInfo;
        if (dataInfo == null)
        {
            Debug.LogError("DialogChestRewardReceive passby must be UIChestRewardReceiveInfo!");
            return;
        }
        this.m_info = dataInfo;

        if (curChestObj != null)
        {
            GameObject chestObj = ResLoader.GetObject("ChestLoader", m_info.resChest.GetPrefab());
            if (chestObj != null && curChestObj.transform.parent != null)
            {
                chestObj.transform.parent = curChestObj.transform.parent;
                chestObj.transform.localPosition = curChestObj.transform.localPosition;
                chestObj.transform.localScale = curChestObj.transform.localScale;
                chestObj.transform.localEulerAngles = curChestObj.transform.localEulerAngles;
                UIUtility.SetLayer(chestObj, gameObject.layer);

                openChestAnimation = chestObj.transform.GetComponentInChildren<Animator>();
                if (openChestAnimation == null)
                {
                    Debug.LogError("Chest item do not have Animator!");
                    // Returning here skips the index reset and the transition, so the reveal
                    // sequence is not started.
                    return;
                }
                openChestAnimation.runtimeAnimatorController = openChestAnimationControl;

                // Destroying the placeholder and keeping the new model in curChestObj means the
                // next SetContent copies its transform from this one.
                GameObject.Destroy(curChestObj);
                curChestObj = chestObj;
            }
        }

        m_rewardIndex = 0;
        UpdateRewardCountInfo();
        m_sm.Transition(k_on);
    }
}
