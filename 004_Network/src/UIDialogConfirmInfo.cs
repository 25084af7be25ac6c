using System;

// A confirm dialog's title and text, and whom to tell the answer.
public class UIDialogConfirmInfo
{
    public string title;
    public string desc;
    public Action<bool> callBack;
}
