/*
 * Schedules local notifications for chests that are still unlocking and for the next free
 * mini-game, and sends a launch caused by one of them to the matching screen. RegisterEvents hooks
 * the launch event once. PostNotifications reads chest and mini-game times from GameEngine and
 * turns each future time into a delay in seconds for SendNotification. CancelNotifications removes
 * the notifications. A launch notification is recognized only by comparing its body with the
 * localized texts, so the same tag strings drive both scheduling and recognition.
 */
using UnityEngine;
using VoxelBusters.NativePlugins;
using System;
using System.Collections;
using System.Collections.Generic;

public static class NotificationMgr
{
    /// <summary>
    /// Guards against adding OnAppStartWithNotification to the launch event more than once.
    /// </summary>
    static bool s_eventRegistered = false;

    public static bool GlobalNotificationEnable()
    {
        // Every enable check in this class goes through here; as written it returns true, so none
        // of them stops a call.
        return true;
    }
    public static void RegisterEvents()
    {
        if (!GlobalNotificationEnable() || s_eventRegistered)
        {
            return;
        }

        Debug.Log("NotificationMgr RegisterEvents");
        NPBinding.NotificationService.RegisterNotificationTypes(NotificationType.Alert | NotificationType.Badge | NotificationType.Sound);
        NotificationService.DidLaunchWithLocalNotificationEvent += OnAppStartWithNotification;
        s_eventRegistered = true;
    }

    public static void PostNotifications()
    {
        if (!GlobalNotificationEnable())
        {
            return;
        }

        Debug.Log("NotificationMgr PostNotifications");

        // The chest list and the mini-game time come from GameEngine managers, so nothing is
        // scheduled until the engine reports ready.
        if (GameEngine.Instance == null || !GameEngine.Instance.IsReady)
        {
            Debug.LogWarning("GameEngine not ready or instance null in NotificationMgr.PostNotifications");
            return;
        }

        SendChestOpenNotifications();
        SendMiniGameFreeOpenNotifications();
    }

    public static void CancelNotifications()
    {
        if (!GlobalNotificationEnable())
        {
            return;
        }

        Debug.Log("NotificationMgr CancelNotifications");
        NPBinding.NotificationService.CancelAllLocalNotification();
        NPBinding.NotificationService.ClearNotifications();
    }

    /// <summary>
    /// The CHEST_OPEN and MINIGAME_FREE_OPEN tags give the alert body, which
    /// OnAppStartWithNotification also uses to tell the two kinds apart; the BAR_TEXT and TITLE
    /// tags feed only the Android ticker and content title.
    /// </summary>
    static readonly string k_chestOpenBarTextTag = "NOTIFICATION/CHEST_OPEN_BAR_TEXT";
    static readonly string k_chestOpenTitleTag = "NOTIFICATION/CHEST_OPEN_TITLE";
    static readonly string k_chestOpenTextTag = "NOTIFICATION/CHEST_OPEN";
    static readonly string k_miniGameFreeOpenBarTextTag = "NOTIFICATION/MINIGAME_FREE_OPEN_BAR_TEXT";
    static readonly string k_miniGameFreeOpenTitleTag = "NOTIFICATION/MINIGAME_FREE_OPEN_TITLE";
    static readonly string k_miniGameFreeOpenTextTag = "NOTIFICATION/MINIGAME_FREE_OPEN";

    static readonly string k_soundChests = "chests.mp3";
    static readonly string k_soundMiniGame = "mini_game.mp3";

    /// <summary>
    /// Builds one non-repeating notification that fires secondsInFuture seconds after the local
    /// clock's now. The title and ticker text go only into the Android properties, while the body
    /// is shared by both platforms. An empty id returned by the plugin is logged as a failed
    /// schedule.
    /// </summary>
    static void SendNotification(string barText, string title, string text, int secondsInFuture, string soundName = "")
    {
        if (GlobalNotificationEnable())
        {
            Debug.Log("NotificationMgr SendNotification:barText=" + barText + " ,title=" + title + " ,text=" + text + ", secondsInFuture=" + secondsInFuture + " ,soundName=" + soundName);
            IDictionary dict = new Dictionary<string, string>();
            dict["data"] = "custom data";
            CrossPlatformNotification.iOSSpecificProperties iosProps = new CrossPlatformNotification.iOSSpecificProperties();
            iosProps.HasAction = true;
            iosProps.AlertAction = "alert action";
            CrossPlatformNotification.AndroidSpecificProperties androidProps = new CrossPlatformNotification.AndroidSpecificProperties();
            androidProps.ContentTitle = title;
            androidProps.TickerText = barText;
            androidProps.LargeIcon = "NativePlugins.png";
            // Create new notification instance
            var _notification = new CrossPlatformNotification();
            _notification.AlertBody = text;
            _notification.FireDate = DateTime.Now.AddSeconds(secondsInFuture);
            _notification.RepeatInterval = eNotificationRepeatInterval.NONE;
            _notification.SoundName = soundName;
            _notification.UserInfo = dict;
            _notification.iOSProperties = iosProps;
            _notification.AndroidProperties = androidProps;

            string id = NPBinding.NotificationService.ScheduleLocalNotification(_notification);

            if (string.IsNullOrEmpty(id))
            {
                Debug.LogWarning("Local Notification schedule failed. ");
            }
        }
    }

    /// <summary>
    /// Handler for the launch event subscribed in RegisterEvents. The body is compared with the
    /// localized text at launch time, so a notification scheduled under another language falls into
    /// the unknown branch.
    /// </summary>
    public static void OnAppStartWithNotification(CrossPlatformNotification _notification)
    {
        if (!GlobalNotificationEnable())
        {
            return;
        }

        if (_notification != null)
        {
            if (_notification.AlertBody == UIUtility.GetLocal(k_chestOpenTextTag))
            {
                OnStartWithChestOpenNotification();
            }
            else if (_notification.AlertBody == UIUtility.GetLocal(k_miniGameFreeOpenTextTag))
            {
                OnStartWithMiniGameFreeOpenNotification();
            }
            else
            {
                Debug.LogWarning("Launch with notification event raised with unknown notification: " + _notification.AlertBody);
            }
        }
        else
        {
            Debug.LogWarning("Launch with notification event raised will null notification");
        }
    }

    /// <summary>
    /// Schedules one notification per chest that is unlocking and whose open time is still ahead.
    /// Chests that can already open are skipped, so the delay is at least zero: an open time 1500
    /// ms away gives 1 second.
    /// </summary>
    static void SendChestOpenNotifications()
    {
        Player localPlayer = GameEngine.PlayerMgr.LocalPlayer;
        if (localPlayer != null)
        {
            foreach (var c in localPlayer.ChestList)
            {
                if (c.IsInUnlockProcess && c.CanOpenTime > OUtility.NowMilliSec)
                {
                    string barText = UIUtility.GetLocal(k_chestOpenBarTextTag);
                    string title = UIUtility.GetLocal(k_chestOpenTitleTag);
                    string text = UIUtility.GetLocal(k_chestOpenTextTag);
                    SendNotification(barText, title, text, GetTimeSpanInSeconds(c.CanOpenTime, OUtility.NowMilliSec), k_soundChests);
                }
            }
        }
    }

    static void SendMiniGameFreeOpenNotifications()
    {
        // Schedules only when the next change time is still ahead of now; the notification fires
        // at that time.
        if (OUtility.NowMilliSec < GameEngine.MiniGameMgr.NextChangeTime)
        {
            string barText = UIUtility.GetLocal(k_miniGameFreeOpenBarTextTag);
            string title = UIUtility.GetLocal(k_miniGameFreeOpenTitleTag);
            string text = UIUtility.GetLocal(k_miniGameFreeOpenTextTag);
            int secondInFuture = GetTimeSpanInSeconds(GameEngine.MiniGameMgr.NextChangeTime, OUtility.NowMilliSec);
            SendNotification(barText, title, text, secondInFuture, k_soundMiniGame);
        }
    }

    /// <summary>
    /// Converts the millisecond difference of two times to whole seconds, truncating toward zero:
    /// 90500 minus 500 gives 90000 ms, so 90, and a difference of -1500 gives -1.
    /// </summary>
    public static int GetTimeSpanInSeconds(long timeInMills1, long timeInMills2)
    {
        // get millisec. make sec.
        int secondsInFuture = (int)((timeInMills1 - timeInMills2) / 1000);
        return secondsInFuture;
    }

    static void OnStartWithChestOpenNotification()
    {
        Debug.Log("Game started through ChestOpen Notification.");

        // The view switch happens only while the main screen is up; otherwise the launch is just
        // logged.
        if (MainUI.ScreenMainOn())
        {
            MainUI.GameMain.SwitchMainView(UIMainViewType.view_game_play);
        }
    }

    static void OnStartWithMiniGameFreeOpenNotification()
    {
        if (MainUI.ScreenMainOn())
        {
            MainUI.MiniGameSelect.SwitchIn(true);
        }
        Debug.Log("Game started through MiniGameFreeOpen Notification.");
    }

    /// <summary>
    /// Schedules the chest notification text to fire 5 seconds from now, without looking at the
    /// chest list.
    /// </summary>
    public static void LocalTest()
    {
        string barText = UIUtility.GetLocal(k_chestOpenBarTextTag);
        string title = UIUtility.GetLocal(k_chestOpenTitleTag);
        string text = UIUtility.GetLocal(k_chestOpenTextTag);
        SendNotification(barText, title, text, 5, k_soundChests);
    }
}
