/*
 * Implements OAccount.ServiceProvider for running without a real account backend, and always
 * reports ready and logged in with an Express account. The account id comes from the UserName
 * config value, replaced by a custom name stored in PlayerPrefs when that option is switched on.
 * The account key follows a similar custom-key override. Login and Logout succeed at once, binding
 * fails, and the SNS, reporting and message-handler members are inert.
 */
using UnityEngine;
using System.Collections.Generic;

using net.velmevel.proto;

public class StandaloneAccountServiceProvider : OAccount.ServiceProvider
{
    /// <summary>
    /// PlayerPrefs keys; each stored value is used only when its matching option key holds a
    /// positive int.
    /// </summary>
    public static readonly string k_customUserName = "Custom User Name";
    public static readonly string k_customUserOption = "Custom User Option";

    public static readonly string k_customSessionKey = "Custom Session Key";
    public static readonly string k_customSessionKeyOption = "Custom Session Key Option";

    string m_accountId;
    
    string m_service = "editor";

    public StandaloneAccountServiceProvider()
    {
        // Read once at construction, so later PlayerPrefs changes do not affect AccountId until a
        // new provider is built.
        m_accountId = GameConfigData.GetString("UserName", string.Empty);

        if (HasCustomUserName)
        {
            m_accountId = PlayerPrefs.GetString(k_customUserName);
            Debug.Log("Custom Server Setting - User Name: " + m_accountId);
        }
    }
    
    public static bool HasCustomUserName
    {
        // Needs both the option flag above 0 and a stored name; option 1 with no name stored still
        // yields false.
        get { return PlayerPrefs.GetInt(k_customUserOption, 0) > 0 && PlayerPrefs.HasKey(k_customUserName);}
    }

    public static bool HasCustomKey
    {
        get { return PlayerPrefs.GetInt(k_customSessionKeyOption, 0) > 0 && PlayerPrefs.HasKey(k_customSessionKey);}
    }
    
    public string ServiceName{
        get{
            return m_service;
        }
    }
    
    public IList<OAccount.Type> SupportedAccountTypes{
        get{
            // Builds a new list on each call, so a caller that modifies it changes nothing here.
            return new List<OAccount.Type>{OAccount.Type.Express, OAccount.Type.GooglePlay};
        }
    }
    
    public bool IsReady{
        get{
            return true;
        }
    }
    
    public bool IsLogin{
        get{
            return true;
        }
    }
    
    public OAccount.Type AccountType{
        get{
            return OAccount.Type.Express;
        }
    }
    
    public string AccountId{
        get{
            return m_accountId;
        }
    }
    
    public string AccountKey{
        get{
            // The custom key is used only when the custom name is also active, so a custom key
            // never pairs with the config user name; otherwise the fixed "nokey" is sent.
            if (HasCustomUserName && HasCustomKey)
            {
                return PlayerPrefs.GetString(k_customSessionKey);
            }
            else
            {
                return "nokey";
            }
        }
    }
    
    //
    // SNS Login
    // Not supported
    //
    
    public string AuthProvider{
        get{
            return null;
        }
    }
    
    public string AuthData{
        get{
            return null;
        }
    }
    
    public string SnsPlatform{
        get{
            return null;
        }
    }
    
    public string SnsId{
        get{
            return null;
        }
    }
    
    public string SnsName{
        get{
            return null;
        }
    }
    
    public string LoginSnsId{
        get{
            return null;
        }
    }

    public bool IsSocialConnected {
        get{
            return false;
        }
    }

    public bool Login(OAccount.Type accountType)
    {
        return true;
    }
    
    public bool Logout(){
        return true;
    }
    
    public bool BindAccount(OAccount.Type accountType, OAccount.BindAccountResultHandler callback = null, bool choosen = false){
        return false;
    }

    //
    // Internal APIs for message handler
    //
    
    public void OnLoginRsp(Dictionary<string,object> responseDict)
    {
    }

    public void OnBindAccountRsp(MsgBindAccountRsp rsp)
    {
    }
    
    
    public void ReportScore(long score, string leaderboard)
    {
    }
    
    public void ShowLeaderboard()
    {
    }

  public void ShowAchievement()
    {
    }
    

    public bool IsAuthenticated()
    {
        return false;
    }
    
    public void SignOut()
    {
    }

    public void SilentAuthSocial()
    {
    }
    
}
