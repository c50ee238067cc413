namespace GoogleMobileAds.Api
{
    // Represents a result launching an in-app product.
    public interface IInAppPurchaseResult
    {
        // Called after processing a successful purchase.
        void FinishPurchase();

        // Gets the product's item ID.
        string ProductId { get; }
    }
}
