/*
 * Fans analytics events out to every registered OBi.ServiceProvider, and holds string-property
 * events in a queue until the system is first configured. The first write to Enabled, whether true
 * or false, marks initialization and replays the queue through the string overload of TraceEvent.
 * The dictionary overload of TraceEvent, SetInfo and TutorialComplete go straight to the providers
 * without looking at the init or enabled flags. HandleServerBiLog turns server-sent log messages
 * into TraceEvent calls, and Reset returns all static state to its pre-init form.
 */
using UnityEngine;
using System.Collections.Generic;
using net.velmevel.proto;

public class OBi
{
	///Bi Event
	public const string EVENT_LEVEL_ACHIEVED = "player_level";
	public const string EVENT_PURCHASE = "purchase";
	public const string EVENT_AD_SERVED = "ad_served";
	public const string EVENT_CREDITS_SPEND = "credit_spend";
	public const string EVENT_SESSION_LENGTH = "session_length";
	public const string EVENT_GAME_PLAYED = "game_played";
	public const string EVENT_USER_FOLLOWED = "user_followed";
	public const string EVENT_WATCH_GAME = "watch_game";
	public const string EVENT_BETTING = "betting";
	public const string EVENT_SESSION_END = "session_end";
	public const string EVENT_CONTENT_VIEW = "content_view";
	public const string EVENT_MATCH_NOT_FOUND = "match_not_found";
	public const string EVENT_HOLE_PAR = "hole_par";

    public interface ServiceProvider
    {
        void SetInfo( string puid );

        void TrackEvent(string eventName, Dictionary<string, string> eventValues);

        void TutorialComplete();
    }

    class EventEntry
    {
        public string eventName;
        public string properties;

        public EventEntry(string eventName, string properties)
        {
            this.eventName = eventName;
            this.properties = properties;
        }
    }

    public OBi()
    {
    }

    /// <summary>
    /// Set by the first write to Enabled; until then string-property events are queued instead of
    /// traced.
    /// </summary>
    static bool s_init = false;

    static bool s_enabled = false;

    static List<EventEntry> s_queuedEvents = new List<EventEntry>();

    /// <summary>
    /// Holds every registered provider in registration order; a provider added twice is called
    /// twice.
    /// </summary>
    static List<ServiceProvider> s_providers = new List<ServiceProvider>();

    public static bool Enabled
    {
        get
        {
            return s_enabled;
        }

        set
        {
            s_enabled = value;

            // s_init is set before flushing so the replayed TraceEvent calls see an initialized
            // state and do not add back into the list being enumerated.
            if (!s_init)
            {
                s_init = true;
                FlushQueuedEvents();
            }
        }
    }

    public static void Register(ServiceProvider provider)
    {
        s_providers.Add(provider);
    }

    private static void FlushQueuedEvents()
    {
        foreach (EventEntry entry in s_queuedEvents)
        {
            TraceEvent(entry.eventName, entry.properties);
        }

        Debug.Log("BiTraceEvent flushed " + s_queuedEvents.Count + " queued events.");

        s_queuedEvents.Clear();
    }

    public static void SetInfo(string puid)
    {
        foreach (ServiceProvider provider in s_providers)
        {
            provider.SetInfo(puid);
        }
    }
    
	public static void TutorialComplete ()
	{
        foreach (ServiceProvider provider in s_providers)
        {
            provider.TutorialComplete();
        }
    }

    /// <summary>
    /// The loop sits inside one try, so an exception from one provider is logged and the providers
    /// after it do not receive that event.
    /// </summary>
    public static void TraceEvent(string eventName, Dictionary<string, string> eventValues)
    {
        try
        {
            foreach (ServiceProvider provider in s_providers)
            {
                provider.TrackEvent(eventName, eventValues);
            }
        }
        catch (System.Exception ex)
        {
            Debug.LogError("OBI Failed to TrackEvent: " + ex.Message);
        }
    }

	public static void TraceEvent(string eventName, string properties)
	{
		if (!s_init)
		{
			s_queuedEvents.Add(new EventEntry(eventName, properties));
			return;
		}

		if (!Enabled)
			return;
	}

	/// <summary>
	/// Pairs consecutive arguments as key and value: ("a","1","b","2") gives {a:1, b:2}. With an
	/// odd count the last key is dropped, so ("a","1","b") gives {a:1}, and a repeated key keeps
	/// its last value.
	/// </summary>
	public static Dictionary<string, string> BuildDict(params string[] prms)
	{
		Dictionary<string, string> properties = new Dictionary<string, string>();
		for (int i=0; i<prms.Length-1; i+=2)
			properties[prms[i]] = prms[i+1];
		return properties;
	}

	public static void HandleServerBiLog(MsgBiLog logMsg)
	{
		// One server entry can produce two calls, one for the string form and one for the
		// parameter form, when both are present.
		foreach (var log in logMsg.logs)
		{
			// old way using string properties
			if (!string.IsNullOrEmpty(log.properties))
				TraceEvent(log.@event, log.properties);

			// new way using parameters
			if (log.parameters.Count > 0)
			{
				var dict = new Dictionary<string, string>();
				foreach (var p in log.parameters)
				{
					dict.Add(p.name, p.val);
				}
				TraceEvent(log.@event, dict);
			}
		}
	}

    public static Dictionary<string, string> GetConstBIParams()
    {
        // Returns an empty dictionary when there is no local player; the currency keys are added
        // only when the player has a Currency object.
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        Dictionary<string, string> dict = new Dictionary<string, string>();
        if (player != null)
        {
            dict[EVENT_LEVEL_ACHIEVED] = player.Info.Level.ToString();
            dict["social_level"] = player.Info.SocialLevel.ToString();
            dict["vip_level"] = player.Info.VipLevel.ToString();
            if (player.Currency != null)
            {
                dict["gems_held"] = player.Currency.Cash.ToString();
                dict["coins_held"] = player.Currency.BetCoin.ToString();
            }
        }
        return dict;
    }
    
    public static void Reset()
    {
		s_init = false;
		s_enabled = false;
		s_queuedEvents.Clear();
		s_providers.Clear();
	}
}
