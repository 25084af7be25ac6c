using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for an avatar in the avatar selection dialog (GameDialogEditAvatar)
/// </summary>
public class UIAvatarItem : UIScrollViewItemBase
{
	public Image imageAvatar;
	public Button btnSelect;

	private string m_avatarName;

	private void Awake()
	{
		if (btnSelect != null)
		{
			btnSelect.onClick.AddListener(OnBtnSelect);
		}
	}

	public override void UpdateItem(int index)
	{
		base.UpdateItem(index);
		m_avatarName = GameEngine.AvatarMgr.m_avatarInfo[index].Name;
		UIUtility.SetImage(imageAvatar, m_avatarName);
	}

	/// <summary>
	/// callback when press the avatar: it becomes the dialog's selection
	/// </summary>
	private void OnBtnSelect()
	{
		MainUI.EditAvatar.SelectAvatar = m_avatarName;
	}
}
