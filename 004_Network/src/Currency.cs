/*
 * Holds a player's currency balances in an array indexed by the CurrencyType value, with Trophy
 * shown as Cash and Coin as BetCoin. ModCurrency applies a signed change and stops withdrawals at
 * zero, while UpdateCurrency overwrites balances with given values. Both report trophy spending as
 * a credit_spend analytics event.
 */
using System;
using net.velmevel.proto;
using UnityEngine;


public class Currency
{
    /// <summary>
    /// Three slots indexed by the integer value of CurrencyType.
    /// </summary>
    private int [] m_currencies = new int[3];
    
	public Currency()
	{
	}
    
    public int Cash
    {
        get { return m_currencies[(int)CurrencyType.CurrencyType_Trophy]; }
    }

    public int BetCoin
    {
        get { return m_currencies[(int)CurrencyType.CurrencyType_Coin]; }
    }
    
    // return value is reduced coins
    // 负值处理逻辑会修改增量数值（val），以使返回数值等于实际修改数值（用于扣除Coins的情况）。
    // 比如当G点数=50，服务器需要对player扣50时，需要得到UpdateCurrency()的返回值
    // 不然客户端将会出现“扣掉了25个G点”和“扣掉50个G点”的情况
    public int ModCurrency(CurrencyType type, int val)
    {
        if (type == CurrencyType.CurrencyType_Unknown)
            return 0;

        int typeIndex = (int)type;
        if (val > 0)
        {
            m_currencies[typeIndex] += val;
        }
        else if (val < 0)
        {
            // A withdrawal larger than the balance is cut down to the balance: holding 50 with val
            // -80, val becomes -50, the balance ends at 0 and -50 is returned.
            if (m_currencies[typeIndex] < -val)
                val = -m_currencies[typeIndex];

            m_currencies[typeIndex] += val;

            if (type == CurrencyType.CurrencyType_Trophy)
            {
                // Only trophy spending is traced, using the amount actually removed.
                OBi.TraceEvent("credit_spend", OBi.BuildDict(new string[] { "credits", (-val).ToString() }));
            }
        }

        return val;
    }


    public void UpdateCurrency(CurrencyType type, int val)
    {
        int typeIndex = (int)type;
        UpdateCurrency(typeIndex, val);
    }


    private void UpdateCurrency(int typeIndex, int val)
    {
        // An index outside the array is ignored without a message.
        if (null == m_currencies || typeIndex < 0 || typeIndex >= m_currencies.Length)
            return;

        // A failure while tracing is only logged, so the balance below is still written.
        try
        {
            // A new trophy value below the current one counts as spending: holding 100 and setting
            // 70 reports 30 credits spent.
            if (typeIndex == (int)CurrencyType.CurrencyType_Trophy && m_currencies[typeIndex] > val)
            {
                // 扣除的情况下
                OBi.TraceEvent("credit_spend", OBi.BuildDict(new string[] { "credits", (m_currencies[typeIndex] - val).ToString() }));
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }

        m_currencies[typeIndex] = val;
    }
    

    public int GetCurrency(CurrencyType type)
    {
        int typeIndex = (int)type;

        if (null == m_currencies || typeIndex <= (int)CurrencyType.CurrencyType_Unknown || typeIndex >= m_currencies.Length)
            return 0;

        return m_currencies[typeIndex];
    }

    public void UpdateCurrency(Currency currency)
    {
        if (null == currency)
            return;

        // Copies each of the three slots from the other Currency; any index that its GetCurrency
        // rejects is copied as 0.
        for (int i = 0; i < 3; ++i)
        {
            UpdateCurrency(i, currency.GetCurrency((CurrencyType)i));
        }
    }

    /// <summary>
    /// Only Trophy and BetCoin map to a currency; every other thing gives Unknown, which
    /// ModCurrency ignores.
    /// </summary>
    public static CurrencyType ToCurrencyType(GameThing thing)
    {
        CurrencyType type = CurrencyType.CurrencyType_Unknown;
        if (GameThing.Trophy == thing)
        {
            type = CurrencyType.CurrencyType_Trophy;
        }
        else if (GameThing.BetCoin == thing)
        {
            type = CurrencyType.CurrencyType_Coin;
        }

        return type;
    }
}
