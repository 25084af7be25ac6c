/*
 * Describes a chest sitting in a numbered slot, with a positive CanOpenTime marking that its
 * unlock has started.
 */
using net.velmevel.proto;

public class ChestInfo
{
    public ChestInfo()
    {
        ChestId = string.Empty;
        Slot = 0;
        CanOpenTime = 0;
    }

    public string ChestId { get; set; }
    public int Slot { get; set; }
    public long CanOpenTime { get; set; }
    /// <summary>
    /// CanOpenTime starts at 0, so a new chest is not unlocking until a positive time is set.
    /// </summary>
    public bool IsInUnlockProcess
    {
        get { return CanOpenTime > 0; }
    }
}
