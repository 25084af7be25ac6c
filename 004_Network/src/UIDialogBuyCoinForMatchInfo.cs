using System;

// The coins a match lacks, the cash they cost, and whom to tell the answer.
public class UIDialogBuyCoinForMatchInfo
{
    public int buyCoinNum;
    public int cashCost;
    public Action<bool> callBack;
}
