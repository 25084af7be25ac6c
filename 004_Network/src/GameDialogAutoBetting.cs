/*
 * Dialog for changing the auto-bet amount in a follow record. SetContent stores the passed
 * ProtoFollowData and pre-fills the input with its current amount. Yes parses the input and sends
 * a request to the main server only when the number differs. Close and No both just close the
 * dialog.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameDialogAutoBetting : GameDialogBase
{
    public Button btnClose;
    public Button btnNo;
    public Button btnYes;

    public InputField inputAmount;

    ProtoFollowData followData;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnClose);
        }

        if (btnNo != null)
        {
            btnNo.onClick.AddListener(OnBtnClose);
        }

        if (btnYes != null)
        {
            btnYes.onClick.AddListener(OnBtnYes);
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);
        if (passby == null)
        {
            Debug.LogError("DialogAutoBetting followData is null");
            return;
        }
        this.followData = passby as ProtoFollowData;

        if (this.inputAmount != null)
        {
            inputAmount.text = this.followData.AutobetAmount.ToString();
        }
    }

    void OnBtnClose()
    {
        CloseDialog();
    }

    void OnBtnYes()
    {
        int newAmount = 0;
        // Empty text, non-numeric text or a value outside the int range fails TryParse, and
        // nothing is sent.
        if (int.TryParse(this.inputAmount.text, out newAmount))
        {
            // An unchanged amount sends no request. For example, 50 in the record and "50" in the
            // input do nothing.
            if (this.followData.AutobetAmount != newAmount)
            {
                GameEngine.SendMainServer(new HttpBetAutolBetReq(this.followData.UserId, newAmount));
            }
        }
    }
}
