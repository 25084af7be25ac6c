/*
 * Fits the Purchaser wrapper around Unity IAP to the ServiceProvider interface: Init creates the
 * purchaser once, and later calls buy, restore purchases or refresh store promotions through it.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Facebook.Unity;

using static OIap;

public class UnityIapServiceProvider : ServiceProvider
{
	bool	m_initialized = false;

	Purchaser m_pruchaser = null;

	public UnityIapServiceProvider()
	{
	}

	public void Init(InitializeSuccessDelegate onInitializeSuccess, InitializeErrorDelegate onInitializeError, PurchaseSuccessDelegate onPurchaseSuccess, PurchaseErrorDelegate onPurchaseError)
	{
		Debug.Log("Init UnityIapServiceProvider begin");

        // A repeat Init does not create a second purchaser; it asks the existing one to check its
        // initialization, or reports an error if there is none.
        if (m_initialized)
        {
			if (null != m_pruchaser)
			{
				m_pruchaser.CheckInitialized();
			}
			else if (onInitializeError != null)
            {
				onInitializeError(new OError(1, "initialized but no purchaser", "UnityIapServiceProvider initialized failed with no purchaser"));
            }
			return;
		}

		m_pruchaser = Purchaser.Init(onInitializeSuccess, onInitializeError, onPurchaseSuccess, onPurchaseError);
		m_initialized = true;
	}

	public void Buy(string product, string throughCargo)
	{
		// Init must have run first, since m_pruchaser is null until then; throughCargo is not
		// passed on.
		m_pruchaser.BuyProductID(product);
	}

	public bool CanMakePurchases
	{
		// False before Init; afterwards it depends on whether the purchaser reports being
		// initialized.
		get { return m_initialized && m_pruchaser.IsInitialized(); }
	}


	public static bool IsIgnoreError(string errorMsg)
	{
		// Only messages starting with "Unavailable product" count as ignorable; null or empty
		// messages do not.
		return (!string.IsNullOrEmpty(errorMsg) && errorMsg.StartsWith("Unavailable product"));
	}

	public void RestorePurchase()
	{
		if (null != m_pruchaser)
		{
			m_pruchaser.RestorePurchases();
		}
	}

	public void UpdateStorePromotion()
	{
		if (null != m_pruchaser)
		{
			m_pruchaser.UpdateStorePromotion();
		}
	}
}
