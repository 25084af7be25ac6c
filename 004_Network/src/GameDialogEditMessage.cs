/*
 * Lets the player edit their status message: SetContent fills the input with the passed string,
 * onEndEdit gives local feedback on length and the word filter, OK sends a set-message request,
 * and UpdateMessage turns the server's status into either closing the dialog or a red notice.
 * messageLimit is read once at wake and appears in every length notice.
 */
using net.velmevel.proto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for the dialog of edit status message
/// </summary>
public class GameDialogEditMessage : GameDialogBase
{
	public Button btnOk;
	public Button btnCancel;
	public InputField inputField;
	public Text labelNotice;

	private int messageLimit;

	protected override void InitWhenAwake()
	{
		base.InitWhenAwake();
		// Read only here; with the default of 0, any non-empty text counts as too long in
		// onEndEdit.
		messageLimit = GameConfigData.GetInt("User Message Max", 0);
		btnOk.onClick.AddListener(HandleBtnOKClick);
		btnCancel.onClick.AddListener(HandleBtnCancelClick);
		if (inputField != null)
		{
			inputField.onEndEdit.AddListener(onEndEdit);
		}
	}

	public override void SetContent(object passby)
	{
		base.SetContent(passby);
		ShowMessage(passby as string);
		// Starts in white as a neutral hint showing the limit; onEndEdit restores this same text
		// and colour when the input passes both of its checks.
		ShowNotice(string.Format(UIUtility.GetLocal("PROFILE/MESSAGE_TOO_LONG"), messageLimit), Color.white);
	}

	/// <summary>
    /// show original status message in input
    /// </summary>
	private void ShowMessage(string message)
	{
		inputField.text = message;
	}

	/// <summary>
    /// display notice string
    /// </summary>
	private void ShowNotice(string message, Color color)
	{
		labelNotice.text = message;
		labelNotice.color = color;
	}

	/// <summary>
    /// process HttpPlayerSetMessageRsp
    /// </summary>
	public void UpdateMessage(HttpPlayerSetMessageRsp rsp)
	{
		if (rsp == null)
		{
			Debug.LogError("HttpPlayerSetMessageRsp is null!");
			return;
		}
		// Only MESSAGE_SET closes the dialog; every other status keeps it open with a red notice
		// so the player can edit and retry.
		switch (rsp.Status)
		{
			case MessageChangeStatus.MESSAGE_SET:
				CloseDialog();
				break;
			case MessageChangeStatus.TOO_LONG:
				ShowNotice(string.Format(UIUtility.GetLocal("PROFILE/MESSAGE_EXCEEDED"), messageLimit), Color.red);
				break;
			case MessageChangeStatus.UNAPPROPRIATE:
				ShowNotice(UIUtility.GetLocal("PROFILE/MESSAGE_INAPPROPIATE"), Color.red);
				break;
			case MessageChangeStatus.NORMAL:
			default:
				Debug.LogError("HttpPlayerSetMessageRsp can't be here!");
				ShowNotice(UIUtility.GetLocal("PROFILE/MESSAGE_INAPPROPIATE"), Color.red);
				break;
		}
	}

	/// <summary>
	/// callback function when press OK
	/// </summary>
	private void HandleBtnOKClick()
	{
		string message = inputField.text;
		// An unchanged message closes the dialog without sending anything; otherwise the dialog
		// stays open after sending until UpdateMessage handles the reply.
		if (GameEngine.PlayerMgr.LocalPlayer.Info.UserMessage.Equals(message))
		{
			CloseDialog();
			return;
		}
		GameEngine.SendMainServer(new HttpPlayerSetMessageReq(message));
	}

	/// <summary>
	/// callback function when press close
	/// </summary>
	private void HandleBtnCancelClick()
	{
		CloseDialog();
	}

	/// <summary>
    /// callback function when input end edit
    /// </summary>
	private void onEndEdit(string text)
	{
		// Length is tested before the word filter, so with a limit of 30 a 31-character text
		// reports only the length notice. This method only changes the notice; sending still
		// happens through HandleBtnOKClick.
		if (text.Length > messageLimit)
		{
			ShowNotice(string.Format(UIUtility.GetLocal("PROFILE/MESSAGE_EXCEEDED"), messageLimit), Color.red);
		}
		else if (GameEngine.WordFilterMgr.Filter(text))
		{
			ShowNotice(UIUtility.GetLocal("PROFILE/MESSAGE_INAPPROPIATE"), Color.red);
		}
		else
		{
			ShowNotice(string.Format(UIUtility.GetLocal("PROFILE/MESSAGE_TOO_LONG"), messageLimit), Color.white);
		}
	}
}
