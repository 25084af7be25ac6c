/// <summary>
/// Four values, Chest_Wait to Chest_OpenDuringUnlockProcess, numbered 0 to 3 in order.
/// </summary>
public enum UIChestStatus
{
    Chest_Wait,
    Chest_InUnlockProcess,
    Chest_Unlocked,
    Chest_OpenDuringUnlockProcess,
}
