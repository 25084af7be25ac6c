// Stand-in for the VoxelBusters native plugins' local notifications (VoxelBusters.NativePlugins, global NPBinding): scheduled notifications are kept in a list; cancel clears it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace VoxelBusters.NativePlugins
{
    [Flags]
    public enum NotificationType
    {
        None = 0,
        Badge = 1,
        Sound = 2,
        Alert = 4,
    }

    /// <summary>
    /// Only NONE is defined here; the plugin's enum also names the intervals a notification can
    /// repeat at.
    /// </summary>
    public enum eNotificationRepeatInterval
    {
        NONE,
    }

    public class CrossPlatformNotification
    {
        public class iOSSpecificProperties
        {
            public string AlertAction { get; set; }
            public bool HasAction { get; set; }
        }

        public class AndroidSpecificProperties
        {
            public string ContentTitle { get; set; }
            public string TickerText { get; set; }
            public string LargeIcon { get; set; }
        }

        public string AlertBody { get; set; }
        public DateTime FireDate { get; set; }
        public eNotificationRepeatInterval RepeatInterval { get; set; }
        public string SoundName { get; set; }
        public IDictionary UserInfo { get; set; }
        public iOSSpecificProperties iOSProperties { get; set; }
        public AndroidSpecificProperties AndroidProperties { get; set; }
    }

    public class NotificationService
    {
        public delegate void ReceivedNotificationResponse(CrossPlatformNotification notification);

#pragma warning disable CS0067 // raised only when the OS launches the app from a notification, which never happens here
        public static event ReceivedNotificationResponse DidLaunchWithLocalNotificationEvent;
#pragma warning restore CS0067

        readonly Dictionary<string, CrossPlatformNotification> scheduled = new Dictionary<string, CrossPlatformNotification>();
        NotificationType registeredTypes;
        int nextId;

        /// <summary>
        /// Only stored; on iOS the plugin asks the user for leave to show these kinds of
        /// notification, and no prompt appears here.
        /// </summary>
        public void RegisterNotificationTypes(NotificationType notificationTypes)
        {
            registeredTypes = notificationTypes;
        }

        /// <summary>Keeps the notification and returns its id.</summary>
        public string ScheduleLocalNotification(CrossPlatformNotification notification)
        {
            nextId++;
            string id = nextId.ToString();
            scheduled[id] = notification;
            return id;
        }

        /// <summary>The local notifications scheduled and not cancelled, as the OS would hold them.</summary>
        public ICollection<CrossPlatformNotification> Scheduled
        {
            get { return scheduled.Values; }
        }

        public void CancelAllLocalNotification()
        {
            scheduled.Clear();
        }

        /// <summary>Removes delivered notifications from the tray; none are ever delivered here.</summary>
        public void ClearNotifications()
        {
        }
    }
}

public class NPBinding
{
    static VoxelBusters.NativePlugins.NotificationService s_notificationService;

    public static VoxelBusters.NativePlugins.NotificationService NotificationService
    {
        get
        {
            if (s_notificationService == null)
            {
                s_notificationService = new VoxelBusters.NativePlugins.NotificationService();
            }
            return s_notificationService;
        }
    }
}
