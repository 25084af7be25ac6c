/*
 * Sets up OneSignal push notifications, keeps the device's OneSignal user id in PlayerPrefs,
 * reports that id to the main server, and sends an opened push to a screen by its action id.
 * Initialize starts the SDK with the configured app id, registers the permission and subscription
 * observers once, and loads tag names from config. When the subscription observer reports a new
 * user id, the property setter saves it and sends it at once if logged in. Otherwise it sets a
 * flag that CheckForDeviceInfoUpdate acts on later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class RemoteNotificationMgr
{
    const string KEY_REMOTE_NOTIFICATION_USER_ID = "RemoteNotificationUserId";

    /// <summary>
    /// Null means not yet loaded from PlayerPrefs; after loading or erasing it holds at least an
    /// empty string, so the getter reads PlayerPrefs only once.
    /// </summary>
    static string s_remoteNotificationUserId = null;
    /// <summary>
    /// Set when the id changed while not logged in; CheckForDeviceInfoUpdate clears it once the
    /// request is sent.
    /// </summary>
    static bool s_remoteNotificationUserIdUpdateRequired = false;
    static bool s_eventRegistered = false;

    /// <summary>
    /// Tag names read from GameConfigData in LoadTags; they stay empty until Initialize runs.
    /// </summary>
    public static string REMOTE_NOTIFICATION_TAG_LEVEL = string.Empty;
    public static string REMOTE_NOTIFICATION_TAG_ID = string.Empty;
    public static string REMOTE_NOTIFICATION_TAG_FOLLOW = string.Empty;
    static readonly string k_oneSignalTagLevel = "OneSignalTagLevel";
    static readonly string k_oneSignalTagUserId = "OneSignalTagUserId";
    static readonly string k_oneSignalTagFollowing = "OneSignalTagFollowing";

    static string ONE_SIGNAL_APP_ID = string.Empty;

    public static void Initialize()
    {
        // The app id is read from config only while it is still empty, so repeat calls reuse it.
        if (string.IsNullOrEmpty(ONE_SIGNAL_APP_ID))
        {
            ONE_SIGNAL_APP_ID = GameConfigData.GetString("OneSignalAppId", string.Empty);
        }
        
        OneSignal.StartInit(ONE_SIGNAL_APP_ID)
            .HandleNotificationOpened(HandleNotificationOpened)
            .EndInit();

        // With None, OneSignal shows nothing for a push that arrives while the app is in focus.
        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.None;

        RegisterEvents();

        LoadTags();
    }

    static void LoadTags()
    {
        REMOTE_NOTIFICATION_TAG_LEVEL = GameConfigData.GetString(k_oneSignalTagLevel, string.Empty);
        REMOTE_NOTIFICATION_TAG_ID = GameConfigData.GetString(k_oneSignalTagUserId, string.Empty);
        REMOTE_NOTIFICATION_TAG_FOLLOW = GameConfigData.GetString(k_oneSignalTagFollowing, string.Empty);
    }

    static void RegisterEvents()
    {
        if (s_eventRegistered)
        {
            return;
        }

        OneSignal.permissionObserver += OnOneSignalPermissionObserver;
        OneSignal.subscriptionObserver += OnOneSignalSubscriptionObserver;

        s_eventRegistered = true;
    }

    // Gets called when the player opens the notification.
    static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {
        // The body and additional data are only logged; only the action id decides what happens.
        OSNotificationPayload p = result.notification.payload;
        string message = p.body;
        string actionId = result.action.actionID;

        Debug.Log("NotificationMgr:HandleNotificationOpened: " + message);
        Dictionary<string, object> ad = p.additionalData;
        if (ad == null)
        {
            Debug.Log("[HandleNotificationOpened] Additional Data == null");
        }
        else
        {
            Debug.Log("[HandleNotificationOpened] message " + message + ", additionalData: "
                + HSMiniJSON.Json.Serialize(ad));
        }
        
        if (actionId != null)
        {
            try
            {
                // This Enum.Parse overload is case-sensitive and also accepts a numeric string; an
                // id that names no member throws, and the catch below logs it.
                net.velmevel.proto.PushAction parsedPushAction = (net.velmevel.proto.PushAction)Enum.Parse(typeof(net.velmevel.proto.PushAction), actionId);
                Debug.Log("[HandleNotificationOpened] push action=" + actionId);

                // Actions with an empty case are accepted and ignored; each screen change happens
                // only while the main screen is on.
                switch (parsedPushAction)
                {
                    case net.velmevel.proto.PushAction.ChestOpenNotification:
                        if (MainUI.ScreenMainOn())
                        {
                            MainUI.GameMain.SwitchMainView(UIMainViewType.view_game_play);
                        }
                        break;
                    case net.velmevel.proto.PushAction.CourseLikeNotification:
                        break;
                    case net.velmevel.proto.PushAction.CourseCommentNotification:
                        break;
                    case net.velmevel.proto.PushAction.CourseCommentLikeNotification:
                        break;
                    case net.velmevel.proto.PushAction.FriendApplicationNotification:
                        if (MainUI.ScreenMainOn())
                        {
                            MainUI.Friends.OpenDialog();
                        }
                        break;
                    case net.velmevel.proto.PushAction.PrivilegeAssignNotification:
                        if (MainUI.ScreenMainOn())
                        {
                            U2G.ShowPlayerProfile();
                        }
                        break;
                    case net.velmevel.proto.PushAction.OnCallAcceptedNotification:
                        if (MainUI.ScreenMainOn())
                        {
                            MainUI.GameMain.SwitchMainView(UIMainViewType.view_channel);
                        }
                        break;
                    case net.velmevel.proto.PushAction.MiniGameFreePlayOpenNotification:
                        break;
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message);
            }
        }
    }

    static void OnOneSignalSubscriptionObserver(OSSubscriptionStateChanges stateChanges)
    {
        Debug.LogFormat("OnOneSignalSubscriptionObserver to.pushToken={0} to.userId={1} to.subscribed={2}", stateChanges.to.pushToken, stateChanges.to.userId, stateChanges.to.subscribed);
        // Passes the new id through the property setter, which saves it and reports it to the
        // server.
        RemoteNotificationUserId = stateChanges.to.userId;
    }

    static void OnOneSignalPermissionObserver(OSPermissionStateChanges stateChanges)
    {
        Debug.LogFormat("OnOneSignalPermissionObserver to.status={0}", stateChanges.to.status);
    }

    public static string RemoteNotificationUserId
    {
        set
        {
            // Acts only when the value differs from the stored one and they are not both empty, so
            // null and empty count as the same. A stored null with a value of "" does nothing,
            // while a stored "abc" with a null value erases the key and stores String.Empty. The
            // comparison reads the field, so a value equal to the saved PlayerPrefs id still
            // counts as a change if the getter has not run yet.
            if (s_remoteNotificationUserId != value &&
                (!String.IsNullOrEmpty(s_remoteNotificationUserId) || !String.IsNullOrEmpty(value)))
            {
                if (String.IsNullOrEmpty(value))
                {
                    PlayerPrefs.DeleteKey(KEY_REMOTE_NOTIFICATION_USER_ID);
                    Debug.LogFormat("Erased {0}", KEY_REMOTE_NOTIFICATION_USER_ID);
                    s_remoteNotificationUserId = String.Empty;
                }
                else
                {
                    PlayerPrefs.SetString(KEY_REMOTE_NOTIFICATION_USER_ID, value);
                    Debug.LogFormat("Saved {0}={1}", KEY_REMOTE_NOTIFICATION_USER_ID, value);
                    s_remoteNotificationUserId = value;
                }

                // Sends at once when logged in; otherwise the send waits for
                // CheckForDeviceInfoUpdate. An erased id is sent as an empty string.
                if (GameEngine.HttpNetworkClient != null &&
                    GameEngine.HttpNetworkClient.IsLogin())
                {
                    SendDeviceInfoUpdateReq(s_remoteNotificationUserId);
                }
                else
                {
                    s_remoteNotificationUserIdUpdateRequired = true;
                }
            }
        }

        get
        {
            if (s_remoteNotificationUserId == null)
            {
                s_remoteNotificationUserId = PlayerPrefs.GetString(KEY_REMOTE_NOTIFICATION_USER_ID, String.Empty);
                Debug.LogFormat("Loaded {0}={1}", KEY_REMOTE_NOTIFICATION_USER_ID, s_remoteNotificationUserId);
            }
            return s_remoteNotificationUserId;
        }
    }

    /// <summary>
    /// Sends the stored id if a change came in while not logged in, then clears the flag, so each
    /// deferred change goes out once.
    /// </summary>
    public static void CheckForDeviceInfoUpdate()
    {
        if (s_remoteNotificationUserIdUpdateRequired)
        {
            SendDeviceInfoUpdateReq(s_remoteNotificationUserId);
            s_remoteNotificationUserIdUpdateRequired = false;
        }
    }

    static void SendDeviceInfoUpdateReq(string deviceId)
    {
        var req = new HttpDeviceInfoUpdateReq(deviceId);
        GameEngine.SendMainServer(req);
        Debug.LogFormat("SendDeviceInfoUpdateReq deviceId={0}", deviceId);
    }

    public static void DeleteOneSignalTag(string tag)
    {
        OneSignal.DeleteTag(tag);
    }

    public static void SendOneSignalTag(string tagName, string tagValue)
    {
        OneSignal.SendTag(tagName, tagValue);
    }

    /// <summary>
    /// Null or empty collections are not passed to OneSignal, unlike the single-tag calls above,
    /// which forward as given.
    /// </summary>
    public static void SendOneSignalTags(Dictionary<string, string> tags)
    {
        if (tags != null && tags.Count > 0)
        {
            OneSignal.SendTags(tags);
        }
    }

    public static void DeleteOneSignalTags(List<string> tags)
    {
        if (tags != null && tags.Count > 0)
        {
            OneSignal.DeleteTags(tags);
        }
    }

    /// <summary>
    /// Posts a test push addressed to s_remoteNotificationUserId as it stands in memory, and logs
    /// the success or failure response as JSON.
    /// </summary>
    public static void LocalTest()
    {
        var notification = new Dictionary<string, object>()
        {
            // Message of the notification. Prefix the key with your language code. To Set non English languages, use set android_language (Android) and ios_language (iOS).
            { "contents", new Dictionary<string, string>() { {"en", "Alex Local Test Message"}  } },

            // To target some UserId(s).
            { "include_player_ids", new List<string>(){s_remoteNotificationUserId} },
        };

        OneSignal.PostNotification(notification, 
                (Dictionary<string, object> responseSuccess) => {
                    Debug.Log("Notification posted successful!\n" + HSMiniJSON.Json.Serialize(responseSuccess));
                },
                (Dictionary<string, object> responseFailure) => {
                    Debug.LogError("Notification failed to post:\n" + HSMiniJSON.Json.Serialize(responseFailure));
                });
    }
}
