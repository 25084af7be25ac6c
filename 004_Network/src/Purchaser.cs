/*
 * Connects Unity IAP to the game's store as a single persistent component. Init finds or creates
 * that component on a named GameObject, stores four callbacks, and either reports cached products
 * or starts initialization. Initialization registers premium items as consumables. OnInitialized
 * converts the available products, attaches them to matching store rows and reports them.
 * Purchases stay pending: ProcessPurchase records each product and reports its receipt, and
 * ConfirmPendingPurchase is only called once the premium shop manager raises a confirmation or
 * error event. m_isInitializing stops a second initialization from starting while one is in
 * flight.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Purchasing;

public class Purchaser : MonoBehaviour, IStoreListener
{
    private IStoreController m_StoreController; 
    private IExtensionProvider m_StoreExtensionProvider;
	private OIap.InitializeSuccessDelegate m_onInitializeSuccess;
	private OIap.InitializeErrorDelegate m_onInitializeError;
	private OIap.PurchaseSuccessDelegate m_onPurchaseSuccess;
	private OIap.PurchaseErrorDelegate m_onPurchaseError;
	/// <summary>
	/// Name used both to look up and to create the host object, so repeated Init calls reuse the
	/// same component.
	/// </summary>
	private const string OBJ_NAME = "UnityPurchaser";

	/// <summary>
	/// Stays null until OnInitialized; IsInitialized requires it non-null, so an empty list still
	/// counts as initialized.
	/// </summary>
	private List<OIap.Product> m_products;
	/// <summary>
	/// Store-delivered purchases not yet confirmed. ProcessPurchase adds at most one entry per
	/// product id, and ConfirmPurchase removes entries.
	/// </summary>
	private List<Product> m_purchasingProducts = new List<Product>();
	/// <summary>
	/// Latest receipt per product id; a repeat delivery of the same id overwrites the earlier
	/// receipt.
	/// </summary>
	private Dictionary<string, string> m_purchasingReceipts = new Dictionary<string, string>();
	/// <summary>
	/// Set when initialization starts and cleared in OnInitialized or OnInitializeFailed; while
	/// true, CheckInitialized and InitializePurchasing return at once.
	/// </summary>
	private bool m_isInitializing = false;

	/// <summary>
	/// Find-or-create; DontDestroyOnLoad is applied only to a newly created object, and a component
	/// is added only when the object lacks one.
	/// </summary>
	private static Purchaser Init()
	{
		var go = GameObject.Find(OBJ_NAME);
		if(go == null)
		{
			go = new GameObject(OBJ_NAME);
			DontDestroyOnLoad(go);
		}

		var purchase = go.GetComponent<Purchaser>();
		if(purchase == null)
		{
			purchase = go.AddComponent<Purchaser>();
		}
		return purchase;
	}

		
	/// <summary>
	/// Each call replaces all four callbacks, dropping earlier ones. If initialization is already
	/// running, OnInitialized later reads these fields, so the newest success callback is the one
	/// invoked.
	/// </summary>
	public static Purchaser Init(OIap.InitializeSuccessDelegate onInitializeSuccess, OIap.InitializeErrorDelegate onInitializeError, OIap.PurchaseSuccessDelegate onPurchaseSuccess, OIap.PurchaseErrorDelegate onPurchaseError)
	{
		var purchaser = Init();
		purchaser.m_onInitializeSuccess = onInitializeSuccess;
		purchaser.m_onInitializeError = onInitializeError;
		purchaser.m_onPurchaseSuccess = onPurchaseSuccess;
		purchaser.m_onPurchaseError = onPurchaseError;
		purchaser.CheckInitialized();
		return purchaser;
	}

    // Use this for initialization
    void Start()
    {
        // If we haven't set up the Unity Purchasing reference
        if (m_StoreController == null) {
            // Begin to configure our connection to Purchasing
            InitializePurchasing();
        }
    }

    /// <summary>
    /// Only items with a non-empty Google product id are registered, so premium items carrying only
    /// an Apple id are skipped. The outcome arrives asynchronously through OnInitialized or
    /// OnInitializeFailed.
    /// </summary>
    public void InitializePurchasing() {
        // If we have already connected to Purchasing ...
        if (IsInitialized() || m_isInitializing)
        {
            // ... we are already initialized
            return;
        }
		Debug.Log("Start Initialize unity purchaser.");
		m_isInitializing = true;
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		// Add products
        var premiumStoreItems = GameEngine.StoreMgr.PremiumItems;
        foreach (var item in premiumStoreItems)
        {
            if (!string.IsNullOrEmpty(item.googleProductId))
            {
                builder.AddProduct(item.googleProductId, ProductType.Consumable);
            }
        }
        
		UnityPurchasing.Initialize(this, builder);
    }
		

    public bool IsInitialized()
    {
        // m_products is assigned last in OnInitialized, so this turns true only after the product
        // list is built.
        return m_StoreController != null && m_StoreExtensionProvider != null && m_products != null;
    }

	public void CheckInitialized()
	{
		if(m_isInitializing)
		{
			return;
		}

		if(IsInitialized())
		{
			if(m_onInitializeSuccess != null)
			{
				m_onInitializeSuccess(m_products, false);
			}
		}
		else
		{
			InitializePurchasing();
		}
	}

    /// <summary>
    /// Requires initialization and a product that is available to purchase; otherwise it only logs.
    /// </summary>
    public void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
				// If this id is still pending confirmation, its stored receipt is reported again
				// and no new purchase is started, so a delivered but unconfirmed item is not
				// bought twice.
				foreach (var prod in m_purchasingProducts)
				{
					if(productId == prod.definition.id)
					{
						if (m_onPurchaseSuccess != null)
						{
							m_onPurchaseSuccess(prod.definition.id, prod.receipt);
						}
						return;
					}
				}
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
				Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
			Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // Restoring runs only on iPhone and OSX players; the callback only logs, and restored
        // transactions are delivered through ProcessPurchase.
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            Debug.Log("RestorePurchases started ...");
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
			apple.RestoreTransactions((result) => {
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        else
        {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }

    #region IStoreListener methods.
    // --- IStoreListener

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
		m_isInitializing = false;
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
        var products = m_StoreController.products;
        var items = new List<OIap.Product>();
        // Only products available to purchase are kept. Each item's id is the store-specific id,
        // which is then matched against the rows' Google product ids.
        foreach(var pd in products.all)
        {
            if(pd.availableToPurchase)
            {
				OIap.Product item = ToIapProduct(pd);
				items.Add(item);
				ResStore res = null;
				string context = "google";
				// Attaching the product lets StoreGoods show its formatted price; a row with no
				// match keeps Product null.
				res = GameEngine.StoreMgr.GetPremiumPackageGoogle(item.id);
				if(res != null)
				{
					res.Update(item, context);
				}
            }
        }
        m_products = items;
		if(m_onInitializeSuccess != null)
		{
			m_onInitializeSuccess(m_products, false);
		}

        // Server confirmations and errors both feed ConfirmPurchase, which closes the pending
        // transaction.
        GameEngine.PremiumShopMgr.PremiumConfirmed += HandleOnPremiumBuyRsp;
        GameEngine.PremiumShopMgr.PurchaseConfirmError += HandleOnPurchaseConfirmError;
    }

    void HandleOnPremiumBuyRsp(string storeProductId)
    {
        Debug.Log("HandleOnPremiumBuyRsp");
        ConfirmPurchase(storeProductId);
    }

    /// <summary>
    /// Does nothing when the pending list is empty. An empty id confirms the most recently added
    /// pending product; otherwise the first entry with a matching id is confirmed. Each branch
    /// returns right after Remove, so the list is never iterated after being modified.
    /// </summary>
    void ConfirmPurchase(string storeProductId) 
    {
        if (m_purchasingProducts != null 
            && m_StoreController != null 
            && m_purchasingProducts.Count > 0)
        {
            Debug.Log("ConfirmPurchase pending..." + storeProductId);
            
            if (string.IsNullOrEmpty(storeProductId) && m_purchasingProducts.Count > 0)
            {
                var product = m_purchasingProducts[m_purchasingProducts.Count - 1];
                m_StoreController.ConfirmPendingPurchase(product);
                m_purchasingProducts.Remove(product);
                return;
            }

            foreach (var product in m_purchasingProducts)
            {
                if (product.definition.id == storeProductId)
                {
                    m_StoreController.ConfirmPendingPurchase(product);
                    m_purchasingProducts.Remove(product);
                    return;
                }
            }

            Debug.LogError("Confirm pending fail, No purchasing product match the transactionId:" + storeProductId);
        }
    }

    /// <summary>
    /// The error code is ignored; the pending purchase is still confirmed.
    /// </summary>
    void HandleOnPurchaseConfirmError(string storeProjId, net.velmevel.proto.ErrorCode err)
    {
        ConfirmPurchase(storeProjId);
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
		m_isInitializing = false;
		if(m_onInitializeError != null)
		{
			m_onInitializeError(new OError(error));
		}
    }

	/// <summary>
	/// Price is converted to hundredths and rounded, e.g. a localized price of 4.99 becomes 499.
	/// </summary>
	public static OIap.Product ToIapProduct(Product p)
	{
		return new OIap.Product()
		{
			id = p.definition.storeSpecificId,
			title = p.metadata.localizedTitle,
			description = p.metadata.localizedDescription,
			price = Mathf.RoundToInt((float)p.metadata.localizedPrice * 100),
			formattedPrice = p.metadata.localizedPriceString,
			currencyCode = p.metadata.isoCurrencyCode,
		};
	}

    /// <summary>
    /// Matching is exact and case-sensitive; any other string, including null, falls back to
    /// Consumable.
    /// </summary>
    public static UnityEngine.Purchasing.ProductType ConvertProductType(string typeStr)
    {
        if (typeStr == "Consumable")
            return UnityEngine.Purchasing.ProductType.Consumable;
        else if (typeStr == "Subscription")
            return UnityEngine.Purchasing.ProductType.Subscription;
        else if (typeStr == "NonConsumable")
            return UnityEngine.Purchasing.ProductType.NonConsumable;
        return UnityEngine.Purchasing.ProductType.Consumable;
    }

    /// <summary>
    /// The success callback and receipt update run on every delivery, even for an id already
    /// pending. Returning Pending keeps the transaction open until ConfirmPurchase calls
    /// ConfirmPendingPurchase.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
		bool sameProduct = false;
		foreach (var product in m_purchasingProducts)
		{
			if(args.purchasedProduct.definition.id == product.definition.id)
			{
				sameProduct = true;
			}
		}

		if(!sameProduct)
		{
			m_purchasingProducts.Add(args.purchasedProduct);
		}

        Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));

		// Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 

        if (m_onPurchaseSuccess != null)
        {
            m_onPurchaseSuccess(args.purchasedProduct.definition.id, args.purchasedProduct.receipt);//return receipt
        }

        if (!m_purchasingReceipts.ContainsKey(args.purchasedProduct.definition.id))
        {
            m_purchasingReceipts.Add(args.purchasedProduct.definition.id, args.purchasedProduct.receipt);
        }
        else
        {
            m_purchasingReceipts[args.purchasedProduct.definition.id] = args.purchasedProduct.receipt;
        }

        return PurchaseProcessingResult.Pending;
    }

    /// <summary>
    /// Logs the store-specific id and forwards the reason, wrapped in OError, to the error
    /// callback.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
		if(m_onPurchaseError != null)
		{
			m_onPurchaseError(new OError(failureReason));
		}
    }

    #endregion

    public void UpdateStorePromotion()
    {
    }

}
