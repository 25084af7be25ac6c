/*
 * Shows one reward in a cell that has a separate visual layout for each reward type. SetContent
 * turns on the layout that matches the reward's uiType and turns off the others. It then fills in
 * the name, icon and count, and for avatars and clubs it loads a 3D model on the layout's stage.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIRewardGeneric : MonoBehaviour
{
    [System.Serializable]
    public class UIRewardBase
    {
        public UIRewardType type;
        public GameObject root;
        public Text labelName;
        public Image icon;
        public Image bg;
        public Text labelCount;
        public GameObject clubStage;
        public GameObject golferStage;
    }

    public UIRewardBase[] rewardItemList;

    public void SetContent(UIRewardThingInfo rewardInfo)
    {
        // A null reward hides every layout. This path reads rewardItemList without a null check.
        if (rewardInfo == null)
        {
            foreach (UIRewardBase i in rewardItemList)
            {
                i.root.SetActive(false);
            }
            return;
        }

        // When no layout matches the type, uiBase is null. All layouts are hidden, and the calls
        // that follow do nothing because they check for a null config.
        UIRewardBase uiBase = ShowType(rewardInfo.uiType);
        SetBaseInfo(rewardInfo, uiBase);
        switch (rewardInfo.uiType)
        {
            case UIRewardType.Avater:
                ShowAvater(rewardInfo, uiBase);
                break;
            case UIRewardType.Coin:
                ShowCoin(rewardInfo, uiBase);
                break;
            case UIRewardType.Item:
                ShowItem(rewardInfo, uiBase);
                break;
            case UIRewardType.Club:
                ShowClub(rewardInfo, uiBase);
                break;
        }
    }

    /// <summary>
    /// Turns on every entry whose type matches and turns off all the others. When several entries
    /// match, all of them are shown and the last one is returned.
    /// </summary>
    public UIRewardBase ShowType(UIRewardType type)
    {
        UIRewardBase find = null;
        if (rewardItemList != null)
        {
            foreach (UIRewardBase i in rewardItemList)
            {
                if (i.type == type)
                {
                    find = i;
                    i.root.SetActive(true);
                }
                else
                {
                    i.root.SetActive(false);
                }
            }
        }

        return find;
    }

    public void ShowAvater(UIRewardThingInfo rewardInfo, UIRewardBase cfg)
    {
        if (cfg == null || cfg.golferStage == null) return;

        if (rewardInfo == null)
        {
            return;
        }
        // The avatar model comes from modelStr. The club comes from the local player's golf bag,
        // when the player has one.
        UIGolferModelStage modelStage = cfg.golferStage.GetComponent<UIGolferModelStage>();
        if (modelStage != null)
        {
            modelStage.SetModel(rewardInfo.modelStr);
            if (GameEngine.PlayerMgr.LocalPlayer.GolfBag != null && GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club != null)
                modelStage.SetClub(GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club.ClubId);
        }
    }

    public void ShowItem(UIRewardThingInfo rewardInfo, UIRewardBase cfg)
    {

    }

    public void ShowCoin(UIRewardThingInfo rewardInfo, UIRewardBase cfg)
    {

    }

    public void ShowClub(UIRewardThingInfo rewardInfo, UIRewardBase cfg)
    {
        if (cfg == null || cfg.clubStage == null) return;

        if (rewardInfo == null)
        {
            return;
        }
        // For clubs, modelStr names the club model to show.
        UIClubModelStage modelStage = cfg.clubStage.GetComponent<UIClubModelStage>();
        if (modelStage != null)
        {
            modelStage.SetClub(rewardInfo.modelStr);
        }
    }

    public void SetBaseInfo(UIRewardThingInfo rewardInfo, UIRewardBase cfg)
    {
        if (cfg == null || rewardInfo == null) return;

        if (cfg.labelName != null)
        {
            cfg.labelName.text = rewardInfo.name;
        }

        if (cfg.icon != null)
        {
            UIUtility.SetImage(cfg.icon, rewardInfo.icon);
        }

        if (cfg.labelCount != null)
        {
            // For example, a count of 5 with showPlus set shows "+" followed by the formatted 5.
            // Without showPlus, only the formatted number is shown.
            cfg.labelCount.text = rewardInfo.showPlus ? string.Format("+{0}", UIUtility.NumFormat(rewardInfo.count, false)) : UIUtility.NumFormat(rewardInfo.count, false);
        }
    }

}
