/*
 * SetContent keeps the passed info and shows its coin amount and cash cost. Either button closes
 * the dialog and then passes the answer to the info's callback. After that the info is dropped, so
 * only the first click reaches the callback.
 */
using UnityEngine;
using UnityEngine.UI;

// The dialog "BuyCoinForMatch": the player has too few coins for a match and enough cash; Buy answers
// yes to the caller, Close answers no.
public class GameDialogBuyCoinForMatch : GameDialogBase
{
    public Button btnBuy;
    public Button btnClose;
    public Text labelCoin;
    public Text labelCash;

    UIDialogBuyCoinForMatchInfo m_info;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnBuy != null)
        {
            btnBuy.onClick.AddListener(OnBtnBuyClick);
        }
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        // A passby of another type leaves m_info null, so the buttons only close the dialog.
        m_info = passby as UIDialogBuyCoinForMatchInfo;
        if (m_info == null)
        {
            return;
        }

        if (labelCoin != null)
        {
            labelCoin.text = UIUtility.StatsFormat(m_info.buyCoinNum);
        }
        if (labelCash != null)
        {
            labelCash.text = UIUtility.StatsFormat(m_info.cashCost);
        }
    }

    void OnBtnBuyClick()
    {
        Answer(true);
    }

    void OnBtnCloseClick()
    {
        Answer(false);
    }

    void Answer(bool buy)
    {
        CloseDialog();

        if (m_info != null && m_info.callBack != null)
        {
            m_info.callBack(buy);
        }
        // With the info cleared, a later click closes the dialog and calls nothing.
        m_info = null;
    }
}
