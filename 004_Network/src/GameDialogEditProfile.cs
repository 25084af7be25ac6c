using UnityEngine.UI;

/// <summary>
/// script for editing profile dialog
/// </summary>
public class GameDialogEditProfile : GameDialogBase {
	public Button btnName;
	public Button btnMessage;
	public Button btnCancel;
	public Button btnIcon;
    public Text labelName;
    public Text labelMessage;
    public Image imageIcon;

	protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        btnCancel.onClick.AddListener(HandleBtnCancelClick);
        btnName.onClick.AddListener(HandleBtnNameClick);
		btnMessage.onClick.AddListener(HandleBtnMessageClick);
		btnIcon.onClick.AddListener(HandleBtnIconClick);
    }

	public override void SetContent(object passby)
    {
        base.SetContent(passby);
		//show player info
		if (labelName != null)
		{
			labelName.text = U2G.GetUserName();
		}
		if (labelMessage != null)
		{
			string message = GameEngine.PlayerMgr.LocalPlayer.Info.UserMessage;
			labelMessage.text = message;
		}
		if(imageIcon != null)
		{
			UIUtility.SetImage(imageIcon, GameEngine.PlayerMgr.LocalPlayer.Info.AvatarName);
		}
    }

	/// <summary>
	/// callback function for pressing name button
	/// </summary>
	private void HandleBtnNameClick()
	{
		CloseDialog();
		MainUI.EditName.OpenDialog();
	}

	/// <summary>
	/// callback function for pressing message button
	/// </summary>
	private void HandleBtnMessageClick()
	{
		CloseDialog();
		MainUI.EditMessage.OpenDialog(labelMessage.text);
	}

	/// <summary>
	/// callback function for pressing avatar button
	/// </summary>
	private void HandleBtnIconClick()
	{
		CloseDialog();
		MainUI.EditAvatar.OpenDialog();
	}

	/// <summary>
	/// callback function for pressing close button
	/// </summary>
	private void HandleBtnCancelClick()
	{
		CloseDialog();
	}
}
