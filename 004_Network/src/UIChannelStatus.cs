/// <summary>
/// Four values, Lock, Betting, Unlock and none, numbered 0 to 3 in order.
/// </summary>
public enum UIChannelStatus
{
    Lock,
    Betting,
    Unlock,
    none,
}
