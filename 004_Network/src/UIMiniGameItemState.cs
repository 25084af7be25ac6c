/// <summary>
/// Three values, FreePlay, PaidPlay and WaitForFreePlay, numbered 0 to 2 in order.
/// </summary>
public enum UIMiniGameItemState
{
    FreePlay,
    PaidPlay,
    WaitForFreePlay,
}
