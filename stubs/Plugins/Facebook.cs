// Stand-in for the Facebook SDK for Unity (Facebook.Unity): never logged in; login and token refresh answer cancelled with an error on a later frame.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public interface IAccessTokenRefreshResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public class AccessToken
    {
        /// <summary>No one is logged in here, so there is never a current token.</summary>
        public static AccessToken CurrentAccessToken { get; private set; }

        public string TokenString { get; private set; }
        public string UserId { get; private set; }
        public DateTime ExpirationTime { get; private set; }
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn
        {
            // Always false in this stub, whereas the Facebook SDK reports true once a user has
            // logged in and holds a current access token.
            get { return false; }
        }

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            if (onInitComplete != null)
            {
                PluginRunner.Post(() => onInitComplete());
            }
        }

        public static void ActivateApp()
        {
        }

        /// <summary>
        /// This stub shows no login dialog and ignores the permissions, and the callback always
        /// gets a cancelled result with an error and no token on a later frame.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            if (callback != null)
            {
                PluginRunner.Post(() => callback(new NoLoginResult()));
            }
        }

        public static class Mobile
        {
            public static void RefreshCurrentAccessToken(FacebookDelegate<IAccessTokenRefreshResult> callback = null)
            {
                if (callback != null)
                {
                    PluginRunner.Post(() => callback(new NoLoginResult()));
                }
            }
        }

        /// <summary>The answer to every login or refresh: cancelled, no token.</summary>
        sealed class NoLoginResult : ILoginResult, IAccessTokenRefreshResult
        {
            public string Error
            {
                get { return "Facebook is not available (stand-in): not logged in"; }
            }

            public bool Cancelled
            {
                get { return true; }
            }

            public AccessToken AccessToken
            {
                get { return null; }
            }
        }
    }
}
