/// <summary>
/// Holds two integer amounts, cash and bet coin, as settable properties.
/// </summary>
public class UICurrency
{
    public UICurrency()
    {
    }

    public int Cash { get; set; }

    public int BetCoin { get; set; }
}
