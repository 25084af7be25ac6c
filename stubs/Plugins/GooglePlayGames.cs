// Stand-in for the Google Play Games plugin (GooglePlayGames, GooglePlayGames.BasicApi): never signed in; Authenticate answers false on a later frame.
using System;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        bool requestServerAuthCode;
        bool forceRefresh;
        bool requestIdToken;

        public class Builder
        {
            bool requestServerAuthCode;
            bool forceRefresh;
            bool requestIdToken;

            public Builder RequestServerAuthCode(bool forceRefresh)
            {
                requestServerAuthCode = true;
                this.forceRefresh = forceRefresh;
                return this;
            }

            public Builder RequestIdToken()
            {
                requestIdToken = true;
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                PlayGamesClientConfiguration config = new PlayGamesClientConfiguration();
                config.requestServerAuthCode = requestServerAuthCode;
                config.forceRefresh = forceRefresh;
                config.requestIdToken = requestIdToken;
                return config;
            }
        }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform
    {
        static PlayGamesPlatform s_instance;
        PlayGamesClientConfiguration configuration;

        /// <summary>
        /// Only holds the flag; nothing in this stub logs, whereas the plugin writes its debug
        /// output when the flag is set.
        /// </summary>
        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new PlayGamesPlatform();
                }
                return s_instance;
            }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            Instance.configuration = configuration;
        }

        /// <summary>
        /// Only returns the shared instance; the plugin's Activate also makes the platform Unity's
        /// Social.Active, which this stub never sets.
        /// </summary>
        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        public void Authenticate(Action<bool> callback)
        {
            if (callback != null)
            {
                PluginRunner.Post(() => callback(false));
            }
        }

        public bool IsAuthenticated()
        {
            return false;
        }

        public string GetUserId()
        {
            return string.Empty;
        }

        public string GetUserDisplayName()
        {
            return string.Empty;
        }

        public string GetServerAuthCode()
        {
            return null;
        }

        public void SignOut()
        {
        }
    }
}
