/*
 * Profile dialog for the local player: it adds edit, settings and "more" buttons on top of the
 * shared profile view and overrides the follower hooks to open the followers and followings lists.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for profile dialog of local player
/// </summary>
public class GameDialogProfileMe : GameDialogProfile
{
    public Button btnEditName;
    public Button btnSettings;
    public Button btnMore;
    
    protected override void InitWhenAwake()
    {
        // Set before the base wake runs, so the flag already holds during base initialisation.
        IsLocal = true;
        base.InitWhenAwake();
        if (btnEditName != null)
        {
            btnEditName.onClick.AddListener(HandleBtnEditProfileClick);
        }
        if (btnSettings != null)
        {
            btnSettings.onClick.AddListener(HandleBtnSettingsClick);
        }
        if (btnMore != null)
        {
            // Shown according to the "EnableMore" config flag, visible by default.
            btnMore.gameObject.SetActive(GameConfigData.GetBool("EnableMore", true));
            btnMore.onClick.AddListener(HandleBtnMore);
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);
    }

    /// <summary>
	/// callback function when pressing settings button
	/// </summary>  
    private void HandleBtnSettingsClick()
    {
        MainUI.OptionSettings.OpenDialog();
    }

	/// <summary>
    /// callback function when pressing edit profile button
    /// </summary>  
    private void HandleBtnEditProfileClick()
    {
        MainUI.EditProfile.OpenDialog();
    }

    private void HandleBtnMore()
    {
        Debug.Log("Handle Btn More");
    }

    protected override void HandleBtnFollowersClick()
	{
		// Clears the follower badge before the followers list opens.
		G2U.RemoveBadge(G2U.BadgeType.BT_FOLLOWER);
		MainUI.Followers.OpenDialog();
	}

    protected override void HandleBtnFollowinglick()
	{
		MainUI.Followings.OpenDialog();
	}
}
