/*
 * Builds the per-course item shown by the mini-game select screen. It joins course display data,
 * the mini-game rule row and the player's play counters, and works out which play option is open.
 * CreateUIMiniGameItemInfo assembles the item and sets its state. The cost and limit helpers read
 * the attached rule row, so they need resMiniGame to be set.
 */
using UnityEngine;
using net.velmevel.proto;

// UI MiniGame Item Info
public class UIMiniGameItemInfo : UICourseItemBaseInfo
{
    public CourseType courseType;
    public ResMiniGame resMiniGame;
    public int freePlayTimes;
    public int extraPlayedTimes;
    public UIMiniGameItemState state;
    public int remainTime;

    public UIMiniGameItemInfo()
    {
    }

    public bool HasExceedMaxExtraPlayTimes()
    {
        if (extraPlayedTimes >= resMiniGame.extraPlayCostMaxPurchase)
        {
            return true;
        }
        return false;
    }

    public int GetMaxFreePlayTimes()
    {
        int maxFreePlayTimes = resMiniGame.maxFreePlayTimes + MiniGameMgr.GetBonusFreePlayTimes();
        return maxFreePlayTimes;
    }

    public int CalcuateNextExtraPlayCost()
    {
        int extraPlayCost = resMiniGame.CalcuateNextExtraPlayCost(extraPlayedTimes);
        return extraPlayCost;
    }

    public void UpdateState()
    {
        // Free plays come first; otherwise paid play is open while bought plays stay below the
        // purchase cap. With a cap of 3, two bought plays give PaidPlay and three give
        // WaitForFreePlay.
        if (freePlayTimes > 0)
        {
            state = UIMiniGameItemState.FreePlay;
        }
        else if (!HasExceedMaxExtraPlayTimes())
        {
            state = UIMiniGameItemState.PaidPlay;
        }
        else
        {
            state = UIMiniGameItemState.WaitForFreePlay;
        }
    }

    public static UIMiniGameItemInfo CreateUIMiniGameItemInfo(CourseInfo info)
    {
        if (info == null)
        {
            return null;
        }

        UIMiniGameItemInfo miniGameInfo = new UIMiniGameItemInfo();

        // Res
        CourseType courseType = info.CourseType;
        ResMiniGame resMiniGame = GameEngine.MiniGameMgr.GetMiniGameInfo(courseType);
        // A course type with no rule row yields null.
        if (resMiniGame == null)
        {
            return null;
        }

        // Data
        int freePlayTimes = 0;
        int extraPlayedTimes = 0;
        DataMiniGamePlay miniGamePlay = GameEngine.MiniGameMgr.FindMiniGamePlay(courseType);
        // Without play data both counts stay 0, so the state is PaidPlay unless the purchase cap
        // is 0 or less.
        if (miniGamePlay != null)
        {
            freePlayTimes = miniGamePlay.FreePlayTimes;
            extraPlayedTimes = miniGamePlay.ExtraPlayedTimes;
        }

        // CourseInfo
        miniGameInfo.courseId = info.CourseId;
        miniGameInfo.courseName = UIUtility.GetLocal(info.CourseDisplayTag, false);
        miniGameInfo.courseIcon = info.CourseUIIcon;

        // MiniGame Info
        miniGameInfo.courseType = info.CourseType;
        miniGameInfo.resMiniGame = resMiniGame;
        miniGameInfo.freePlayTimes = freePlayTimes;
        miniGameInfo.extraPlayedTimes = extraPlayedTimes;

        miniGameInfo.UpdateState();

        return miniGameInfo;
    }
}
