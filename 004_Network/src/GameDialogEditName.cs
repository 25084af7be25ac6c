using net.velmevel.proto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for editing name dialog
/// </summary>
public class GameDialogEditName : GameDialogBase
{
	public Button btnOk;
	public Button btnCancel;
	public Button btnBuy;
	public InputField inputName;
	public Text labelCoin;
	public Text labelNotice;

	int m_limitMin;
	int m_limitMax;

	protected override void InitWhenAwake()
	{
		base.InitWhenAwake();
		m_limitMin = GameConfigData.GetInt("User Name Min", 0);
		m_limitMax = GameConfigData.GetInt("User Name Max", 0);

		if (btnOk != null)
		{
			btnOk.onClick.AddListener(HandleBtnOKClick);
		}
		if (btnCancel != null)
		{
			btnCancel.onClick.AddListener(HandleBtnCancelClick);
		}
		if (btnBuy != null)
		{
			btnBuy.onClick.AddListener(HandleBtnBuyClick);
		}
		if (inputName != null)
		{
			inputName.onEndEdit.AddListener(onEndEdit);
		}
	}

	public override void SetContent(object passby)
	{
		base.SetContent(passby);
		//show origin name
		inputName.text = U2G.GetUserName();
		bool moneyEnough = CheckMoney();
		UpdateButtons(moneyEnough);
		string notice = moneyEnough ? string.Format(UIUtility.GetLocal("CHANGE_NAME/NORMAL"), m_limitMin, m_limitMax)
		: UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_NO_MONEY");
		ShowNotice(notice, moneyEnough ? Color.white : Color.red);
	}

	/// <summary>
	/// callback function for press cancel button
	/// </summary>    
	private void HandleBtnCancelClick()
	{
		CloseDialog();
	}

	/// <summary>
	/// callback function for press buy button
	/// </summary>    
	private void HandleBtnBuyClick()
	{
		CloseDialog();
		UIShopOpenInfo openInfo = new UIShopOpenInfo();
		openInfo.openType = UIShopSubViewType.Currency;
		MainUI.Shop.OpenDialog(openInfo);
	}

	public void ShowNotice(string notice, Color color)
	{
		if (labelNotice != null)
		{
			labelNotice.text = notice;
			labelNotice.color = color;
		}
	}

	/// <summary>
	/// validation and send the change name request
	/// </summary>    
	private void HandleBtnOKClick()
	{
		string name = inputName.text;
		if (name.Equals(U2G.GetUserName()))
		{
			//no changes
			return;
		}
		if (!CheckMoney())
		{
			UpdateButtons(false);
			return;
		}
		if (name.Length < m_limitMin)
		{
			ShowNotice(string.Format(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_SHORT"), m_limitMin), Color.red);
			return;
		}
		else if (name.Length > m_limitMax)
		{
			ShowNotice(string.Format(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_LONG"), name.Length), Color.red);
			return;
		}
		U2G.HandleEditNameOK(name);
	}

	/// <summary>
	/// check if the player has enough money
	/// </summary>    
	private bool CheckMoney()
	{
		int coin = GameEngine.PlayerMgr.LocalPlayer.Currency.GetCurrency(CurrencyType.DIAMOND);
		int needCoin = GameConfigData.GetInt("ChangeNameCurrency", 0);
		return coin >= needCoin;
	}

	/// <summary>
	/// update the button state showing
	/// </summary>    
	private void UpdateButtons(bool hasMoney)
	{
		//money not enough: we show [buy] button; money enough: we show [ok] button
		btnBuy.gameObject.SetActive(!hasMoney);
		btnOk.gameObject.SetActive(hasMoney);
	}

	/// <summary>
	/// callback function for input value changed
	/// </summary>    
	private void onEndEdit(string value)
	{
		bool hasMoney = CheckMoney();
		UpdateButtons(hasMoney);
		string notice = hasMoney ? string.Format(UIUtility.GetLocal("CHANGE_NAME/NORMAL"), m_limitMin, m_limitMax)
		: UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_NO_MONEY");
		ShowNotice(notice, hasMoney ? Color.white : Color.red);
		if (!hasMoney)
		{
			return;
		}
		//if money enough we validate the input
		if (value.Length < m_limitMin)
		{
			ShowNotice(string.Format(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_SHORT"), m_limitMin), Color.red);
			return;
		}
		else if (value.Length > m_limitMax)
		{
			ShowNotice(string.Format(UIUtility.GetLocal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_LONG"), value.Length), Color.red);
			return;
		}

		if (GameEngine.WordFilterMgr.Filter(value))
		{
			ShowNotice(UIUtility.GetLocal("PROFILE/MESSAGE_INAPPROPIATE"), Color.red);
			return;
		}
	}
}
