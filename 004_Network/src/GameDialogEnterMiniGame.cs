/*
 * Dialog that shows string content in its text label; null or non-string content leaves the label
 * as it was after base setup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;

public class GameDialogEnterMiniGame : GameDialogBase
{
    public Text text;

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        String stringContent = passby as string;
        if (stringContent == null)
        {
            return;
        }

        text.text = stringContent;
    }
}
