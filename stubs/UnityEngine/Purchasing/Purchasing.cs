// Stand-in for Unity IAP (UnityEngine.Purchasing): a billing stand-in with no store behind it; initialisation always fails, so nothing can be bought.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
        Subscription,
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable,
    }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable,
        UserCancelled,
    }

    /// <summary>
    /// Only Pending exists in this stub; Unity also has Complete, which a listener returns for a
    /// purchase it has finished with.
    /// </summary>
    public enum PurchaseProcessingResult
    {
        Pending,
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, string storeSpecificId, ProductType type)
        {
            this.id = id;
            this.storeSpecificId = storeSpecificId;
            this.type = type;
        }

        public string id { get; }
        public string storeSpecificId { get; }
        public ProductType type { get; }
    }

    public class ProductMetadata
    {
        public ProductMetadata(string priceString, string title, string description, string currencyCode, decimal localizedPrice)
        {
            localizedPriceString = priceString;
            localizedTitle = title;
            localizedDescription = description;
            isoCurrencyCode = currencyCode;
            this.localizedPrice = localizedPrice;
        }

        public string localizedPriceString { get; }
        public string localizedTitle { get; }
        public string localizedDescription { get; }
        public string isoCurrencyCode { get; }
        public decimal localizedPrice { get; }
    }

    public class Product
    {
        public Product(ProductDefinition definition, ProductMetadata metadata, string receipt, bool availableToPurchase)
        {
            this.definition = definition;
            this.metadata = metadata;
            this.receipt = receipt;
            this.availableToPurchase = availableToPurchase;
        }

        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; }
        public string receipt { get; }
        public bool availableToPurchase { get; }
    }

    public class ProductCollection
    {
        public ProductCollection(IEnumerable<Product> products)
        {
            all = products.ToArray();
        }

        public Product[] all { get; }

        public Product WithID(string id)
        {
            return all.FirstOrDefault(p => p.definition.id == id);
        }
    }

    public class PurchaseEventArgs
    {
        public PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }

        public Product purchasedProduct { get; }
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreExtension
    {
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IPurchasingModule
    {
    }

    public abstract class AbstractPurchasingModule : IPurchasingModule
    {
    }

    public class StandardPurchasingModule : AbstractPurchasingModule
    {
        static readonly StandardPurchasingModule s_Instance = new StandardPurchasingModule();

        StandardPurchasingModule()
        {
        }

        public static StandardPurchasingModule Instance()
        {
            return s_Instance;
        }
    }

    public class ConfigurationBuilder
    {
        readonly List<ProductDefinition> m_Products = new List<ProductDefinition>();

        ConfigurationBuilder()
        {
        }

        /// <summary>
        /// The modules are ignored. Products added to the builder are kept, but they are never
        /// passed to a store, since Initialize doesn't read them.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            m_Products.Add(new ProductDefinition(id, id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        // There is no store to reach: the listener is told that purchasing is unavailable,
        // on the next frame when it is a script (as a store answers later), else at once.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            MonoBehaviour script = listener as MonoBehaviour;
            if (script != null && script.isActiveAndEnabled) script.StartCoroutine(FailNextFrame(listener));
            else listener.OnInitializeFailed(InitializationFailureReason.PurchasingUnavailable);
        }

        static IEnumerator FailNextFrame(IStoreListener listener)
        {
            yield return null;
            listener.OnInitializeFailed(InitializationFailureReason.PurchasingUnavailable);
        }
    }
}
