/*
 * One discount row: ChestMgr returns costDiscount when the remaining-time percent lies in (min,
 * max].
 */
using Shared;

public class ResChestEconomy
{
    //最小值百分比
    public float min = 0;
    // 最大值百分比
    public float max = 0;
    // 折扣率
    public float costDiscount = 0;

    public ResChestEconomy()
    {
    }

    public void Load(SpreadsheetReader sr, int row)
    {
        // All three fields stay 0 if Load is never called.
        min = sr.GetFloat("Min Time Remaining Percent", row);
        max = sr.GetFloat("Max Time Remaining Percent", row);
        costDiscount = sr.GetFloat("Chest Cost Discount", row);
    }
}
