using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    // Implemented by developers to define how successful purchases are delivered.
    public interface IInAppPurchaseHandler
    {
        // This method is called if an in-app purchase succeeds.
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        // Checks if a SKU represents a valid purchase.
        bool IsValidPurchase(string sku);

        // The public key for your application's google wallet merchant account.
        string AndroidPublicKey { get; }
    }
}
