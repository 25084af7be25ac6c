/*
 * Fills a betting panel for one player from a UIRoleInfo: stat labels, icon, level and a 3D golfer
 * model, each only if that widget is assigned. SetContent stores the player id that both click
 * handlers read later. It adds the click triggers once and ends by refreshing the follow button.
 * UpdateBtnFollow is public so the follow state can be re-read without pushing the whole role
 * again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UIBettingRoleInfo : MonoBehaviour
{
    public Text labelWLRatio;
    public Text labelDangScore;
    public Text labelFollows;
    public Text labelMatches;
    public Image roleIcon;
    public Text labelName;
    public Text labelLevel;
    public UIGolferModelStage roleModel;
    public string roleId;
    public Button btn_role;
    public Button btn_follow;
    /// <summary>
    /// Set after the first SetContent whichever buttons exist, so repeated calls do not stack extra
    /// click triggers on the same buttons.
    /// </summary>
    private bool triggersAdded;

    public void SetContent(UIRoleInfo roleInfo)
    {
        // A null role leaves the panel showing whatever was set before.
        if (roleInfo == null)
        {
            return;
        }

        roleId = roleInfo.playerId;

        if (labelWLRatio != null)
        {
            // Guarding on matches avoids a 0/0 division; for example 3 wins of 8 matches gives
            // 0.375, shown as "37.5%".
            var ratio = roleInfo.matches > 0 ? string.Format("{0:0.0%}", (float)roleInfo.winMatches / (float)roleInfo.matches) : "0%";
            labelWLRatio.text = ratio;
        }

        if (labelName != null)
        {
            labelName.text = roleInfo.name;
        }

        if (labelFollows != null)
        {
            labelFollows.text = UIUtility.StatsFormat(roleInfo.followers);
        }

        if (labelDangScore != null)
        {
            labelDangScore.text = UIUtility.StatsFormat(roleInfo.power);
        }

        if (labelMatches != null)
        {
            labelMatches.text = UIUtility.StatsFormat(roleInfo.matches);
        }

        if (roleIcon != null)
        {   
            // An empty icon string hides the icon rather than leaving a stale sprite visible.
            if (!string.IsNullOrEmpty(roleInfo.iconStr))
            {
                UIUtility.SetImage(roleIcon, roleInfo.iconStr);
                roleIcon.gameObject.SetActive(true);
            }
            else 
            {
                roleIcon.gameObject.SetActive(false);
            }
        }

        if (labelLevel != null)
        {
            labelLevel.text = roleInfo.level.ToString();
        }

        if (roleModel != null)
        {
            // Model and club are applied only when a model name is given; otherwise the model
            // stage is hidden.
            if (!string.IsNullOrEmpty(roleInfo.roleModel))
            {
                roleModel.SetModel(roleInfo.roleModel);
                roleModel.SetClub(roleInfo.roleClub);
                roleModel.gameObject.SetActive(true);
            }
            else
            {
                roleModel.gameObject.SetActive(false);
            }
        }

        if (btn_role != null && !triggersAdded)
        {
            EventUtil.AddTrigger(btn_role.gameObject, EventTriggerType.PointerClick, HandleBtnProfile);
        }

        if (btn_follow != null && !triggersAdded) 
        {
            EventUtil.AddTrigger(btn_follow.gameObject, EventTriggerType.PointerClick, HandleBtnFollow);
        }
        triggersAdded = true;

        UpdateBtnFollow();
    }

    public void UpdateBtnFollow() 
    {
        if (btn_follow != null) 
        {
            // Shown only while GetFollowing returns null for roleId, that is, while this player is
            // not yet followed.
            btn_follow.gameObject.SetActive(!(GameEngine.FollowMgr.GetFollowing(roleId) != null));
        }
    }
    
    public void SetModelEnable(bool enable) 
    {
        if (roleModel != null)
        {
            roleModel.gameObject.SetActive(enable);
        }
    }

    /// <summary>
    /// Reads roleId at click time, so it targets the player from the latest SetContent.
    /// </summary>
    void HandleBtnProfile(BaseEventData eData) 
    {
        U2G.ShowPlayerProfile(roleId);
    }

    void HandleBtnFollow(BaseEventData eData) 
    {
        GameEngine.FollowMgr.SendFollowReq(roleId);
    }
}
