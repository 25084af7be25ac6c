/*
 * Routes every account query and action through one static slot that holds the registered
 * OAccount.ServiceProvider, so callers use OAccount's static members without knowing which backend
 * is active. Register stores the provider and replaces any earlier one; Reset clears it. Until a
 * provider is set, each member returns a neutral value (null, false or Type.Unknown) or does
 * nothing. Message handlers pass server login and bind replies in through HandleLoginRsp and
 * HandleBindAccountRsp. Only the reporting calls catch and log provider exceptions; the others let
 * them propagate to the caller.
 */
using UnityEngine;
using System.Collections.Generic;

using net.velmevel.proto;

////////////////////////////////////////////////////////////////////////////////
///
/// \class	OAccount
/// \brief	运营账号服务类
///	
/// [功能描述]:
///			客户端账户服务自动切换实现类
/// 
////////////////////////////////////////////////////////////////////////////////
public class OAccount
{
    public const string CONTEXT_QUERYING_BOUND_SNS_INFO = "QueryingBoundSnsInfo";

    /// <summary>
    /// The single active provider shared by all static members; it is null until Register is called
    /// and again after Reset.
    /// </summary>
    static ServiceProvider s_service = null;

    /// <summary>
    /// AccountType reports Unknown (-1) when no provider is registered; the other values are set
    /// explicitly, so reordering the members does not change their numbers.
    /// </summary>
    public enum Type
    {
        Unknown = -1,
        Express = 0,
        Facebook = 1,
        GooglePlay = 2,
        GameCenter = 3,
        Wechat = 4,
    }
    /// <summary>
    /// Contract a backend implements; OAccount's static members forward to these members one-to-one
    /// with the same arguments.
    /// </summary>
    public interface ServiceProvider
    {
        string ServiceName { get; }
        
        IList<Type> SupportedAccountTypes { get; }
    
        bool IsReady { get; }
        
        bool IsLogin { get; }
        
        Type AccountType { get; }
        
        string AccountId{ get; }
        
        string AccountKey{ get; }
        
        //
        // SNS Login
        //
        
        string AuthProvider { get; }
        
        string AuthData { get; }
        
        string SnsPlatform { get; }
        
        string SnsId { get; }
        
        string SnsName { get; }
        
        string LoginSnsId { get; }
        
        bool IsSocialConnected { get; }
        
        bool Login(Type accountType);
    
        bool Logout();
        
        bool BindAccount(Type accountType, BindAccountResultHandler callback = null, bool choosen = false);
        
        //
        // Extra APIs
        //
        
        void SignOut();
        
        void SilentAuthSocial();
        
        //
        // Internal API for MessageHub 
        //
        void OnLoginRsp(Dictionary<string,object> responseDict);

        void OnBindAccountRsp(MsgBindAccountRsp rsp);

        //
        // Reporting API
        //
        void ReportScore(long score, string leaderboard);

        void ShowLeaderboard();

        void ShowAchievement();

        bool IsAuthenticated();
    }

    public delegate void BindAccountResultHandler(bool success);
    public delegate void UnbindAccountResultHandler(bool success);

    public OAccount()
    {
    }

    /// <summary>
    /// Overwrites any previously registered provider without checking it, so passing null has the
    /// same effect as Reset.
    /// </summary>
    public static void Register(ServiceProvider service)
    {
        s_service = service;
    }

    public static string ServiceName{
        get{
            return s_service != null ? s_service.ServiceName : null;
        }
    }
    
    public static IList<Type> SupportedAccountTypes{
        get{
            return s_service != null ? s_service.SupportedAccountTypes : null;
        }
    }

    /// <summary>
    /// Returns false without a provider, the same answer as a registered provider that is not ready
    /// yet.
    /// </summary>
    public static bool IsReady{
        get{
            return s_service != null ? s_service.IsReady : false;
        }
    }
    
    public static bool IsLogin{
        get{
            return s_service != null ? s_service.IsLogin : false;
        }
    }
    
    /// <summary>
    /// Returns Type.Unknown when nothing is registered, which lets callers tell "no backend" apart
    /// from any real account type.
    /// </summary>
    public static Type AccountType{
        get{
            return s_service != null ? s_service.AccountType : Type.Unknown;
        }
    }
    
    public static string AccountId{
        get{
            return s_service != null ? s_service.AccountId : null;
        }
    }
    
    public static string AccountKey{
        get{
            return s_service != null ? s_service.AccountKey : null;
        }
    }
    
    //
    // SNS Login
    //
    
    public static string AuthProvider{
        get{
            return s_service != null ? s_service.AuthProvider : null;
        }
    }

    public static string AuthData{
        get{
            return s_service != null ? s_service.AuthData : null;
        }
    }

    public static string SnsPlatform{
        get{
            return s_service != null ? s_service.SnsPlatform : null;
        }
    }
    
    public static string SnsId{
        get{
            return s_service != null ? s_service.SnsId : null;
        }
    }
    
    public static string SnsName{
        get{
            return s_service != null ? s_service.SnsName : null;
        }
    }
    
    public static string LoginSnsId{
        get{
            return s_service != null ? s_service.LoginSnsId : null;
        }
    }

    public static bool IsSocialConnected {
        get{
            return s_service != null ? s_service.IsSocialConnected : false;
        }
    }

    ///
    ///  \brief  Login
    ///  \return true if requested, false otherwise.
    public static bool Login(Type accountType)
    {
        // Returns false both when no provider exists and when the provider declines, so a false
        // result alone does not say which.
        return s_service != null ? s_service.Login(accountType) : false;
    }
    
    public static bool Logout(){
        return s_service != null ? s_service.Logout() : false;
    }
    
    /// <summary>
    /// The callback and choosen are handed to the provider unchanged; without a provider the
    /// callback is never invoked and false is returned.
    /// </summary>
    public static bool BindAccount(Type accountType, BindAccountResultHandler callback = null, bool choosen = false){
        return s_service != null ? s_service.BindAccount(accountType, callback, choosen) : false;
    }
    
    //
    // Internal APIs for message handler
    //
    
    public static void HandleLoginRsp(Dictionary<string,object> responseDict)
    {
        // Replies that arrive before a provider is registered, or after Reset, are dropped.
        if (s_service == null)
        {
            return;
        }
        s_service.OnLoginRsp(responseDict);
    }

    public static void HandleBindAccountRsp(MsgBindAccountRsp rsp)
    {
        if (s_service == null){
            return;
        }
        s_service.OnBindAccountRsp(rsp);
    }

    //
    // Reporting API
    //
    public static void ReportScore(long score, string leaderboard) {
      if (s_service == null) {
        return;
      }

      // Provider errors are logged instead of rethrown, so a failing leaderboard backend does not
      // interrupt the caller.
      try
      {
        s_service.ReportScore( score, leaderboard );
      }
      catch( System.Exception ex )
      {
        Debug.LogError( "report score error: " + ex.Message );
      }
    }

    public static void ShowLeaderboard()
    {
      if (s_service == null)
      {
        return;
      }

      try
      {
        s_service.ShowLeaderboard();
      }
      catch( System.Exception ex )
      {
        Debug.LogError( "Show Leaderboard error: " + ex.Message );
      }
    }

    public static void ShowAchievement()
    {
      if (s_service == null)
      {
        return;
      }

      try
      {
        s_service.ShowAchievement();
      }
      catch( System.Exception ex )
      {
        Debug.LogError( "Show Achievement error: " + ex.Message );
      }
    }

    /// <summary>
    /// Unlike the reporting calls, any exception from the provider here propagates to the caller.
    /// </summary>
    public static bool IsAuthenticated()
    {
        if( s_service == null )
        return false;

        return s_service.IsAuthenticated();
    }
    
    /// <summary>
    /// Uses the enum member name and consults no provider, e.g. Type.GooglePlay gives "GooglePlay"
    /// and Type.Unknown gives "Unknown".
    /// </summary>
    public static string GetLocalNameByType(Type type)
    {
    return type.ToString();
    }
    
    public static void SignOut()
    {
        if (s_service == null)
        {
            return;
        }
        s_service.SignOut();
    }

    public static void SilentAuthSocial()
    {
        if (s_service == null)
        {
            return;
        }
        s_service.SilentAuthSocial();
    }
    
    /// <summary>
    /// Drops the provider; later calls behave as if nothing had been registered until Register runs
    /// again.
    /// </summary>
    public static void Reset()
    {
        s_service = null;
    }
}
