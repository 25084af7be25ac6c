/// <summary>
/// Holds an equipped boost's id and how many of it the golf bag carries.
/// </summary>
public class BoostInfo
{
    public BoostInfo()
    {
        BoostId = string.Empty;
        Quantity = 0;
    }
    
    public string BoostId { get; set; }
    public int Quantity { get; set; }
}
