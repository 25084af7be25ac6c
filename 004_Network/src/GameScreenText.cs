/*
 * Shows a text message with an optional close button: SetContext sets both, and the button appears
 * only when a callback is given, which it calls on click.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScreenText : GameScreenBase 
{
	public Text labelText;
	public Button btnClose;
    private System.Action onClose;
	protected override void InitWhenAwake()
	{
		base.InitWhenAwake ();
		if (btnClose != null)
		{
			btnClose.onClick.AddListener(HandleBtnCloseClick);
		}
	}

    private void HandleBtnCloseClick()
    {
        if (onClose != null)
        {
            onClose();
        }
    }

    public void SetContext(string text, System.Action closeCallback)
    {
        labelText.text = text;
        onClose = closeCallback;
        bool open = onClose != null;
        btnClose.gameObject.SetActive(open);
    }
}
