using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;

/// <summary>
/// script for avatar selection dialog
/// </summary>
public class GameDialogEditAvatar : GameDialogBase
{
	public UIScrollViewContent scrollViewContent;
	public Button btnClose;
	public Button btnOK;

	public string SelectAvatar { get; set; }

	protected override void InitWhenAwake()
	{
		base.InitWhenAwake();
		if (btnClose != null)
		{
			btnClose.onClick.AddListener(OnBtnClose);
		}
		if(btnOK != null)
		{
			btnOK.onClick.AddListener(OnBtnOK);
		}
		InitCustomScrollView();
	}

	public override void SetContent(object passby)
	{
		base.SetContent(passby);
		SelectAvatar = GameEngine.PlayerMgr.LocalPlayer.Info.AvatarName;
		UpdateDialog();
	}

	/// <summary>
    /// init the scroll view which created manually instead of prefab
    /// </summary>
	private void InitCustomScrollView()
	{
		scrollViewContent.Init(0);
	}

	/// <summary>
    /// programmatically refresh all the items of the scroll view
    /// </summary>
	public void UpdateDialog()
	{
		scrollViewContent.RefreshAll(GameEngine.AvatarMgr.m_avatarInfo.Count);
	}

	/// <summary>
	/// callback when press close button
	/// </summary>
	private void OnBtnClose()
    {
		CloseDialog();
    }

	/// <summary>
	/// callback when press ok button
	/// </summary>
	private void OnBtnOK()
	{
		CloseDialog();
		if (string.IsNullOrEmpty(SelectAvatar) ||
			SelectAvatar.Equals(GameEngine.PlayerMgr.LocalPlayer.Info.AvatarName))
		{
			return;
		}
		GameEngine.SendMainServer(new HttpPlayerSetAvatarReq(SelectAvatar));
	}
}
