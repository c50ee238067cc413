// Stand-in for Unity IAP (UnityEngine.Purchasing): there is no store behind it. Initialize reports the configured
// products as available; every purchase answers unpaid (OnPurchaseFailed). Only a test's own call to ReportPurchase
// makes it hand a purchase with a receipt to the game (ProcessPurchase).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product, string payload);
    }

    public class ProductDefinition
    {
        public string id { get; internal set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        /// <summary>
        /// Always true here; in Unity IAP it depends on the product metadata the store returns.
        /// </summary>
        public bool availableToPurchase { get { return true; } }
        public string receipt { get; internal set; }
        public bool hasReceipt { get { return receipt != null; } }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; internal set; }
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(StandardPurchasingModule module) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            // The product type is dropped; Unity IAP keeps it in the product's definition.
            products.Add(new ProductDefinition { id = id });
            return this;
        }
    }

    public class StoreController : IStoreController, IExtensionProvider
    {
        readonly IStoreListener listener;
        public ProductCollection products { get; } = new ProductCollection();
        public static StoreController Current { get; private set; }

        internal StoreController(IStoreListener listener, ConfigurationBuilder builder)
        {
            this.listener = listener;
            products.all.AddRange(builder.products.Select(d => new Product { definition = d }));
        }

        public void InitiatePurchase(Product product, string payload)
        {
            listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
        }

        /// <summary>For tests only: the store reports a purchase of the product with this receipt.</summary>
        public PurchaseProcessingResult ReportPurchase(string productId, string receipt)
        {
            var product = new Product { definition = products.WithID(productId).definition, receipt = receipt };
            return listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
        }

        internal static void Start(IStoreListener listener, ConfigurationBuilder builder)
        {
            Current = new StoreController(listener, builder);
            // Called at once, inside Initialize, and OnInitializeFailed is never called; in Unity
            // IAP, OnInitialized comes later, once the store has answered.
            listener.OnInitialized(Current, Current);
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder) { StoreController.Start(listener, builder); }
    }
}

namespace UnityEngine.Purchasing.Security { static class Namespace { } }
