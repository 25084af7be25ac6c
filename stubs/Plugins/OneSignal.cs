// Stand-in for the OneSignal push plugin (global OneSignal and its OS* payload types): holds the tags and posts it is given; no push service, so no notification arrives and a post answers failure.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Only NotDetermined is defined here; OneSignal's enum also has Denied and Authorized.
/// </summary>
public enum OSNotificationPermission
{
    NotDetermined,
}

public class OSNotificationAction
{
    public string actionID;
}

public class OSNotificationPayload
{
    public string body;
    public Dictionary<string, object> additionalData;
}

public class OSNotification
{
    public OSNotificationPayload payload;
}

public class OSNotificationOpenedResult
{
    public OSNotificationAction action;
    public OSNotification notification;
}

public class OSPermissionState
{
    public OSNotificationPermission status;
}

public class OSPermissionStateChanges
{
    public OSPermissionState to;
}

public class OSSubscriptionState
{
    public bool subscribed;
    public string userId;
    public string pushToken;
}

public class OSSubscriptionStateChanges
{
    public OSSubscriptionState to;
}

public class OneSignal
{
    public enum OSInFocusDisplayOption
    {
        None,
    }

    public delegate void NotificationOpened(OSNotificationOpenedResult result);
    public delegate void PermissionObservable(OSPermissionStateChanges stateChanges);
    public delegate void SubscriptionObservable(OSSubscriptionStateChanges stateChanges);
    public delegate void OnPostNotificationSuccess(Dictionary<string, object> response);
    public delegate void OnPostNotificationFailure(Dictionary<string, object> response);

    static readonly Dictionary<string, string> s_tags = new Dictionary<string, string>();
    static readonly List<Dictionary<string, object>> s_posted = new List<Dictionary<string, object>>();
    static UnityBuilder s_builder;

    /// <summary>
    /// Only stored; OneSignal uses it to choose how a notification that arrives while the app is in
    /// front is shown.
    /// </summary>
    public static OSInFocusDisplayOption inFocusDisplayType { get; set; }

#pragma warning disable CS0067 // raised only by a push service, which there is none of here
    public static event PermissionObservable permissionObserver;
    public static event SubscriptionObservable subscriptionObserver;
#pragma warning restore CS0067

    public class UnityBuilder
    {
        internal string appID;
        internal string googleProjectNumber;
        internal NotificationOpened notificationOpenedDelegate;

        public UnityBuilder HandleNotificationOpened(NotificationOpened inNotificationOpenedDelegate)
        {
            notificationOpenedDelegate = inNotificationOpenedDelegate;
            return this;
        }

        /// <summary>
        /// Only records the builder; OneSignal starts its SDK and registers the device at this
        /// call, so in this stub the opened handler is never called.
        /// </summary>
        public void EndInit()
        {
            s_builder = this;
        }
    }

    public static UnityBuilder StartInit(string appID, string googleProjectNumber = null)
    {
        UnityBuilder builder = new UnityBuilder();
        builder.appID = appID;
        builder.googleProjectNumber = googleProjectNumber;
        return builder;
    }

    /// <summary>The tags held, as the push service would keep them for this device.</summary>
    public static IReadOnlyDictionary<string, string> Tags
    {
        get { return s_tags; }
    }

    public static void SendTag(string tagName, string tagValue)
    {
        s_tags[tagName] = tagValue;
    }

    public static void SendTags(Dictionary<string, string> tags)
    {
        foreach (KeyValuePair<string, string> tag in tags)
        {
            s_tags[tag.Key] = tag.Value;
        }
    }

    public static void DeleteTag(string key)
    {
        s_tags.Remove(key);
    }

    public static void DeleteTags(IList<string> keys)
    {
        foreach (string key in keys)
        {
            s_tags.Remove(key);
        }
    }

    public static void PostNotification(Dictionary<string, object> data, OnPostNotificationSuccess inOnPostNotificationSuccess, OnPostNotificationFailure inOnPostNotificationFailure)
    {
        s_posted.Add(data);
        Debug.Log("OneSignal (stand-in): notification held, not sent");
        if (inOnPostNotificationFailure != null)
        {
            Dictionary<string, object> response = new Dictionary<string, object>();
            response["error"] = "no push service (stand-in)";
            PluginRunner.Post(() => inOnPostNotificationFailure(response));
        }
    }
}
