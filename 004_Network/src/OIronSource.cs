/*
 * Keeps one persistent IronSource rewarded-video component alive across scenes, starts the SDK and
 * shows rewarded videos. When a video closes, it polls the main server with heartbeat requests
 * until the server's reward arrives through ProcessIronSourceRewarded or the retry limit runs out.
 * While that poll runs, CanShowRewardedVideo reports false, so a second video cannot start.
 * ProcessIronSourceRewarded grants the items locally, opens the reward dialog and signals the
 * running poll to stop. Show failures and unavailability become localized error messages plus a
 * sound.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using net.velmevel.proto;

public class OIronSource : MonoBehaviour
{
    /// <summary>
    /// The first instance to wake; the static methods reach the poll state through it but also work
    /// when it is missing.
    /// </summary>
    static OIronSource s_instance = null;

    /// <summary>
    /// True while CheckForRewardedProcess runs; it blocks new videos and a second concurrent poll.
    /// </summary>
    bool m_checkingForRewarded = false;
    /// <summary>
    /// Set by OnRewarded when the server's reward arrives, which ends the poll early.
    /// </summary>
    bool m_rewarded = false;

    void Awake()
    {
        // Any later copy destroys its own game object, so only the first instance stays alive.
        if (s_instance != null)
        {
            Destroy(gameObject);
            return;
        }

        s_instance = this;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        IronSourceEvents.onRewardedVideoAdOpenedEvent += RewardedVideoAdOpenedEvent;
        IronSourceEvents.onRewardedVideoAdClosedEvent += RewardedVideoAdClosedEvent;
        IronSourceEvents.onRewardedVideoAvailabilityChangedEvent += RewardedVideoAvailabilityChangedEvent;
        IronSourceEvents.onRewardedVideoAdShowFailedEvent += RewardedVideoAdShowFailedEvent;
    }

    void OnApplicationPause(bool pauseStatus)
    {
        IronSource.Agent.onApplicationPause(pauseStatus);
    }

    /// <summary>
    /// Does nothing unless both appKey and adUnitsString are non-empty; adUnitsString is
    /// comma-separated, so "a,b" becomes two ad units.
    /// </summary>
    public static void Init(string appKey, string adUnitsString, string userId)
    {
        if (string.IsNullOrEmpty(appKey))
        {
            Debug.Log("OIronSource.Init ignored: appKey not provided");
            return;
        }

        if (string.IsNullOrEmpty(adUnitsString))
        {
            Debug.Log("OIronSource.Init ignored: adUnits not provided");
            return;
        }

        string[] adUnits = adUnitsString.Split(new char[] { ',' });
        if (adUnits == null || adUnits.Length == 0)
        {
            Debug.Log("OIronSource.Init ignored: no adUnits");
            return;
        }

        Debug.LogFormat("OIronSource.Init: appKey={0}, adUnits={1}, userId={2}", appKey, adUnitsString, userId);
        IronSource.Agent.setUserId(userId);
        IronSource.Agent.init(appKey, adUnits);
    }

    void RewardedVideoAdOpenedEvent()
    {
        Debug.Log("RewardedVideoAdOpenedEvent");
        // Clears any leftover reward flag so the check started on close waits for this video's
        // reward.
        m_rewarded = false;
    }

    // The rewarded video ad was closed.
    // Your activity will now regain its focus.
    void RewardedVideoAdClosedEvent()
    {
        Debug.Log("RewardedVideoAdClosedEvent");
        StartCheckForRewarded();
    }

    void RewardedVideoAvailabilityChangedEvent(bool available)
    {
        Debug.Log("RewardedVideoAvailabilityChangedEvent " + available);
        bool rewardedVideoAvailability = available;
    }

    void RewardedVideoAdShowFailedEvent(IronSourceError error)
    {
        int errorCode = error.getCode();
        Debug.LogFormat("RewardedVideoAdShowFailedEvent: {0} (code={1})", error.getDescription(), errorCode);
        string errString = null;
        // Codes 524 and 526 get the cap-reached text; any other code gets the generic
        // not-available text.
        if (errorCode == 524 || errorCode == 526)
        {
            errString = UIUtility.GetLocal("AD/REWARD_VIDEO_CAP_REACHED");
        }
        else
        {
            errString = UIUtility.GetLocal("AD/REWARD_VIDEO_NOT_AVAILABLE");
        }
        if (!string.IsNullOrEmpty(errString))
        {
            MainUI.Message(errString, MainUI.MessageType.Error);
        }
        AudioEventSoundPlayer.PlayEventSound("VideoADsNotAvailable", false);
    }

    public void StartCheckForRewarded()
    {
        if (m_checkingForRewarded)
            return;
        m_checkingForRewarded = true;
        StartCoroutine(CheckForRewardedProcess());
    }

    /// <summary>
    /// With the defaults of 10 tries and 2 seconds, it sends up to 10 heartbeats over roughly 20
    /// seconds and checks m_rewarded before each one. Both flags are cleared at the end so the next
    /// video starts fresh.
    /// </summary>
    IEnumerator CheckForRewardedProcess()
    {
        int tryCountMax = GameConfigData.GetInt("IronSourceCheckForRewardCount", 10);
        float interval = GameConfigData.GetFloat("IronSourceCheckForRewardInterval", 2.0f);
        for (int i = 0; i < tryCountMax; i++)
        {
            if (m_rewarded)
                break;
            var req = new HttpHeartbeatReq();
            GameEngine.SendMainServer(req);
            Debug.LogFormat("Send heartbeat to check for reward ({0}/{1}).", i+1, tryCountMax);
            yield return new WaitForSeconds(interval);
        }
        m_rewarded = false;
        m_checkingForRewarded = false;
    }

    void OnRewarded()
    {
        m_rewarded = true;
    }

    public static bool CanShowRewardedVideo()
    {
        // A missing instance does not block showing; only a running reward poll or the SDK's
        // availability does.
        return (s_instance == null || !s_instance.m_checkingForRewarded) && IronSource.Agent.isRewardedVideoAvailable();
    }

    public static void ShowRewardedVideo()
    {
        if (!CanShowRewardedVideo())
        {
            MainUI.Message(UIUtility.GetLocal("AD/REWARD_VIDEO_NOT_AVAILABLE"), MainUI.MessageType.Error);
            AudioEventSoundPlayer.PlayEventSound("VideoADsNotAvailable", false);
            return;
        }

        IronSource.Agent.showRewardedVideo();
    }

    public static void ProcessIronSourceRewarded(IronSourceRewarded rewarded)
    {
        if (rewarded == null)
            return;
        Debug.Log("ProcessIronSourceRewarded");
        Currency currency = null;
        if (rewarded.currency != null)
        {
            currency = HttpPktPlayerConvert.GetCurrency(rewarded.currency);
        }
        UIRewardReceiveInfo _rewardInfo = new UIRewardReceiveInfo();
        _rewardInfo.rewardList = new List<UIRewardThingInfo>();
        foreach (GameThingInfo thingInfo in rewarded.things)
        {
            ProtoGameThingInfo p = new ProtoGameThingInfo(thingInfo);
            var player = GameEngine.PlayerMgr.LocalPlayer;
            if (player != null)
            {
                CurrencyType currencyType = Currency.ToCurrencyType(p.GameThing);
                // A currency item is given locally only while the local balance is below the
                // server's snapshot: local 100 against server 150 gives it, while 150 against 150
                // skips it. Non-currency items, and rewards without a currency snapshot, are
                // always given.
                if (currencyType == CurrencyType.Invalid || currency == null || player.Currency.GetCurrency(currencyType) < currency.GetCurrency(currencyType))
                {
                    player.GiveThing(p);
                }
            }
            var rti = G2U.Convert2UIRewardThingInfo(p);
            if (rti != null)
                _rewardInfo.rewardList.Add(rti);
        }
        MainUI.HandleCommonUpdate();
        if (_rewardInfo.rewardList.Count > 0)
        {
            if (rewarded.titleLocKeySpecified && UIUtility.HasLocal(rewarded.titleLocKey))
                _rewardInfo.title = UIUtility.GetLocal(rewarded.titleLocKey);
            if (rewarded.descLocKeySpecified && UIUtility.HasLocal(rewarded.descLocKey))
                _rewardInfo.desc = UIUtility.GetLocal(rewarded.descLocKey);
            if (rewarded.buttonLocKeySpecified && UIUtility.HasLocal(rewarded.buttonLocKey))
                _rewardInfo.buttonStr = UIUtility.GetLocal(rewarded.buttonLocKey);
            MainUI.RewardReceive.OpenDialog(_rewardInfo, string.Empty);
        }
        // Stops the heartbeat poll early if one is running.
        if (s_instance != null)
        {
            s_instance.OnRewarded();
        }
        AudioEventSoundPlayer.PlayEventSound("VideoADsRewarded", false);
    }
}
