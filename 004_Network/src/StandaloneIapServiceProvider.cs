/*
 * Simulates an in-app store without a real billing service. StandaloneIapServiceProvider.Init
 * builds products from the store manager's premium-cash items and reports them at once as
 * development-mode products. Buy spawns a StandaloneIapServiceHelper game object that waits, calls
 * back into the provider with success or a debug error, and then destroys itself. The provider
 * keeps the pending helper, so CanMakePurchases stays false until that callback clears it.
 */
using System.Collections.Generic;
using UnityEngine;

public class StandaloneIapServiceHelper : MonoBehaviour
{
    StandaloneIapServiceProvider m_service;

    string m_product;

    float m_duration;

    bool m_success;

    public static StandaloneIapServiceHelper Create(StandaloneIapServiceProvider service, string product, float duration, bool success)
    {
        GameObject gameObject = new GameObject("StandaloneIapServiceHelper");
        StandaloneIapServiceHelper helper = gameObject.AddComponent<StandaloneIapServiceHelper>();
        helper.m_service = service;
        helper.m_product = product;
        helper.m_success = success;
        helper.m_duration = duration;
        return helper;
    }

    void Start()
    {
        // Start runs on the helper's first frame, and the callback fires m_duration seconds after
        // that, which is 1.0 second for Buy.
        Invoke("PurchaseCompleted", m_duration);
    }

    void OnDestroy()
    {
        if (GameEngine.IsShuttingDown)
        {
            return;
        }

    }

    void PurchaseCompleted()
    {
        if (m_service != null)
        {
            if (m_success)
            {
                m_service.OnPurchaseSuccess(m_product);
            }
            else
            {
                // Takes the provider's error path with code 1 when the helper was created with
                // success set to false.
                m_service.OnPurchaseError(new OError(1, "Not enough money!", "[DEBUG] You don't have enough money to purchase this product!"));
            }
        }
        Destroy(gameObject);
    }
}

public class StandaloneIapServiceProvider : OIap.ServiceProvider
{

    OIap.InitializeSuccessDelegate m_onInitializeSuccess;

    OIap.InitializeErrorDelegate m_onInitializeError;

    OIap.PurchaseSuccessDelegate m_onPurchaseSuccess;

    OIap.PurchaseErrorDelegate m_onPurchaseError;

    bool m_initialized = false;

    StandaloneIapServiceHelper m_purchaseHelper = null;

    bool m_allowPurchase = true;

    public StandaloneIapServiceProvider(bool allowPurchase)
    {
        m_allowPurchase = allowPurchase;
    }

    public void Init(OIap.InitializeSuccessDelegate onInitializeSuccess, OIap.InitializeErrorDelegate onInitializeError, OIap.PurchaseSuccessDelegate onPurchaseSuccess, OIap.PurchaseErrorDelegate onPurchaseError)
    {
        // A repeated Init keeps the first set of callbacks and does not report the products again.
        if (m_initialized)
        {
            return;
        }
        Debug.Log("Init StandaloneIapServiceProvider begin");


        m_onInitializeSuccess = onInitializeSuccess;

        m_onInitializeError = onInitializeError;

        m_onPurchaseSuccess = onPurchaseSuccess;

        m_onPurchaseError = onPurchaseError;

        var item_list = new List<OIap.Product>();
        if (m_allowPurchase)
        {
            foreach (var it in GameEngine.StoreMgr.PremiumItems)
            {
                // Only premium-cash items become products.
                if (it == null || it.currency != net.velmevel.proto.GameThing.GameThingPremiumCash)
                    continue;
                var product = new OIap.Product();
                // A storeId of 7 gives the id "product_7".
                product.id = "product_" + it.storeId;
                product.title = UIUtility.GetLocal( it.ItemNameLocTag );
                product.description = UIUtility.GetLocal( it.ItemDescLocTag );
                product.price = it.price;
                product.currencyCode = "USD";
                // Price is treated as cents: 499 gives 4.99, shown as "$4.99" under a culture that
                // uses two decimals and a dot separator.
                product.formattedPrice = string.Format("${0:N}", product.price / 100.0f);
                item_list.Add(product);
                it.Update(product, "google");
            }
        }

        m_initialized = true;
        if (m_onInitializeSuccess != null)
            m_onInitializeSuccess(item_list, true);
    }

    public void Buy(string product, string throughCargo)
    {
        // Each call replaces the pending helper reference; the simulated purchase always succeeds
        // after 1 second.
        m_purchaseHelper = StandaloneIapServiceHelper.Create(this, product, 1.0f, true);
    }

    public bool CanMakePurchases
    {
        get
        {
            return m_initialized && m_purchaseHelper == null;
        }
    }

    public void OnPurchaseSuccess(string sku)
    {
        // Clearing the pending helper re-enables CanMakePurchases before subscribers run.
        m_purchaseHelper = null;
        // The receipt is left to the delegate's default value of null.
        if (m_onPurchaseSuccess != null)
            m_onPurchaseSuccess(sku);
    }

    public void OnPurchaseError(OError error)
    {
        m_purchaseHelper = null;
        if (m_onPurchaseError != null)
            m_onPurchaseError(error);
    }

    public void RestorePurchase()
    {
    }

    public void UpdateStorePromotion()
    {
    }
}
