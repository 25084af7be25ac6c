/*
 * Exposes in-app purchasing through static members backed by one registered OIap.ServiceProvider.
 * Init hands the provider four private Notify callbacks, and the provider reports initialization
 * and purchase outcomes through them. Each Notify method raises the matching public static event
 * and logs any subscriber exception so that it never returns to the provider. Register must run
 * before Init and Buy, which only log a warning when no provider is set. Reset clears both the
 * provider and every event subscription.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class OIap
{
	public class Product
	{
		public string id;
		public int price;
		public string formattedPrice;
		public string currencyCode;
		public string title;
		public string description;
	}

	/// <summary>
	/// Set only by Register with a non-null provider, and cleared by Reset.
	/// </summary>
	static ServiceProvider s_service = null;

	public delegate void InitializeSuccessDelegate(IList<Product> products, bool developmentMode);

	public delegate void InitializeErrorDelegate(OError error);

	public delegate void PurchaseSuccessDelegate(string product, string reciept = null);

	public delegate void PurchaseErrorDelegate(OError error);
    
    public interface ServiceProvider
    {

		///
		/// Initialize the billing service prodvier
		///
		/// Returns a list of available purchases,
		/// a IapOperationError if unsuccessful
		/// 
		void Init(InitializeSuccessDelegate onInitializeSuccess, InitializeErrorDelegate onInitializeError, PurchaseSuccessDelegate onPurchaseSuccess, PurchaseErrorDelegate onPurchaseError);
		
		/// <summary>
		/// Attempt to purchase the specified product though a billing service provider.
		/// </summary>
		void Buy(string product, string throughCargo);

        /// <summary>
        /// Indicate if in-app purchases are allowed.
        /// </summary>
        bool CanMakePurchases{get;}

        /// <summary>
        /// Restore old purchases. This is useful for Apple devices
        /// </summary>
        void RestorePurchase();
      
        void UpdateStorePromotion();
    }

	/// <summary>
	/// Subscriptions are static and last until Reset; a provider that reports during Init reaches
	/// only handlers subscribed before Init was called.
	/// </summary>
	public static event InitializeSuccessDelegate OnInitializeSuccess;
	public static event InitializeErrorDelegate OnInitializeError;
	public static event PurchaseSuccessDelegate OnPurchaseSuccess;
	public static event PurchaseErrorDelegate OnPurchaseError;

	public static void Register(ServiceProvider service)
	{
		// A null provider is rejected with a warning and the current one is kept, unlike
		// OAccount.Register.
		if (service == null)
		{
			Debug.LogWarning("IapServiceProvider can not be null.");
			return;
		}
		s_service = service;
	}

	public static void Init()
	{
		if (s_service == null)
		{
			Debug.LogWarning("IapServiceProvider is not set.");
			return;
		}
		try
		{
			s_service.Init(NotifyInitializeSuccess, NotifyInitializeError, NotifyPurchaseSuccess, NotifyPurchaseError);
		}
		catch (Exception ex)
		{
			Debug.LogException(ex);
		}
	}

	/// <summary>
	/// A true result means only that the provider accepted the request without throwing; the
	/// purchase outcome arrives later through OnPurchaseSuccess or OnPurchaseError.
	/// </summary>
	public static bool Buy(string product, string throughCargo)
	{
		if (s_service == null)
		{
			Debug.LogWarning("IapServiceProvider is not set.");
			return false;
		}
		try
		{
			s_service.Buy(product, throughCargo);
		}
		catch (Exception ex)
		{
			Debug.LogException(ex);
			return false;
		}
		return true;
	}

    public static bool CanMakePurchases
    {
        get
        {
            // Returns false when no provider is registered, without asking any provider.
            return s_service != null && s_service.CanMakePurchases;
        }
    }

    /// <summary>
    /// The null check avoids invoking an event that has no subscribers, and the try keeps a
    /// subscriber's exception from propagating back into the provider's callback.
    /// </summary>
    private static void NotifyInitializeSuccess(IList<Product> products, bool developmentMode)
	{
		try
		{
			if (OnInitializeSuccess != null)
			{
				OnInitializeSuccess(products, developmentMode);
			}
		}
		catch (Exception ex)
		{
			Debug.LogException(ex);
		}
	}

	private static void NotifyInitializeError(OError error)
	{
		try
		{
			if (OnInitializeError != null)
			{
				OnInitializeError(error);
			}
		}
		catch (Exception ex)
		{
			Debug.LogException(ex);
		}
	}

	private static void NotifyPurchaseSuccess(string product, string receipt)
	{
		try
		{
			if (OnPurchaseSuccess != null)
			{
				OnPurchaseSuccess(product, receipt);
			}
		}
		catch (Exception ex)
		{
			Debug.LogException(ex);
		}
	}

	private static void NotifyPurchaseError(OError error)
	{
		try
		{
			if (OnPurchaseError != null)
			{
				OnPurchaseError(error);
			}
		}
		catch (Exception ex)
		{
			Debug.LogException(ex);
		}
	}

    public static void RestorePurchase()
    {
        if (s_service != null)
        {
            s_service.RestorePurchase();
        }
    }

    public static void UpdateStorePromotion()
    {
        if (s_service != null)
        {
            s_service.UpdateStorePromotion();
        }
    }
    
    public static bool EnableUnityIAP()
    {
        // Reads the EnableUnityIAP config flag and passes true as the value to use when the key is
        // absent.
        return GameConfigData.GetBool("EnableUnityIAP", true);
    }
    
    public static void Reset()
    {
        OnInitializeSuccess = null;
        OnInitializeError = null;
        OnPurchaseSuccess = null;
        OnPurchaseError = null;
        s_service = null;
    }
}
