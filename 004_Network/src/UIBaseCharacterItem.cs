/*
 * Shows a character model on a stage and, when the local player has a golf bag with a club, also
 * sets that club's id on the stage.
 */
using UnityEngine;

public class UIBaseCharacterItem : MonoBehaviour
{
    public UIGolferModelStage modelStage;


    public void SetCharacter(UICharacterInfo characterInfo)
    {
        if (modelStage != null && characterInfo != null)
        {
            modelStage.SetModel(characterInfo.modelStr);
            if (GameEngine.PlayerMgr.LocalPlayer.GolfBag != null && GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club != null)
            {
                modelStage.SetClub(GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club.ClubId);
            }
        }
        
    }

    /// <summary>
    /// Converts the proto item with G2U first; a null proto does nothing, and so does a null
    /// converted result.
    /// </summary>
    public void SetCharacter(ProtoGameThingInfo info)
    {
        if (info == null)
        {
            return;
        }

        SetCharacter(G2U.Convert2UICharacterInfo(info));
    }
}
