// Stand-in for the IronSource ads plugin (global IronSource, IronSourceEvents, IronSourceError): no ad is ever available; showing one raises the show-failed event.
using System;
using UnityEngine;

public class IronSource
{
    static IronSource s_agent;
    string appKey;
    string userId;

    public static IronSource Agent
    {
        get
        {
            if (s_agent == null)
            {
                s_agent = new IronSource();
            }
            return s_agent;
        }
    }

    /// <summary>
    /// Only keeps the app key; the ad units are ignored and no SDK session starts.
    /// </summary>
    public void init(string appKey, params string[] adUnits)
    {
        this.appKey = appKey;
    }

    public void setUserId(string userId)
    {
        this.userId = userId;
    }

    /// <summary>
    /// Empty here; the ironSource SDK uses this call to follow the app's pause and resume.
    /// </summary>
    public void onApplicationPause(bool isPaused)
    {
    }

    public bool isRewardedVideoAvailable()
    {
        return false;
    }

    public void showRewardedVideo()
    {
        Debug.Log("IronSource (stand-in): no rewarded video to show");
        PluginRunner.Post(() => IronSourceEvents.RaiseRewardedVideoAdShowFailed(new IronSourceError(0, "No ad available (stand-in)")));
    }
}

public class IronSourceEvents
{
#pragma warning disable CS0067 // raised only by an ad network, which there is none of here
    public static event Action onRewardedVideoAdOpenedEvent;
    public static event Action onRewardedVideoAdClosedEvent;
    public static event Action<bool> onRewardedVideoAvailabilityChangedEvent;
#pragma warning restore CS0067
    public static event Action<IronSourceError> onRewardedVideoAdShowFailedEvent;

    internal static void RaiseRewardedVideoAdShowFailed(IronSourceError error)
    {
        Action<IronSourceError> handler = onRewardedVideoAdShowFailedEvent;
        if (handler != null)
        {
            handler(error);
        }
    }
}

public class IronSourceError
{
    readonly int code;
    readonly string description;

    public IronSourceError(int code, string description)
    {
        this.code = code;
        this.description = description;
    }

    public int getCode()
    {
        return code;
    }

    public string getDescription()
    {
        return description;
    }
}
