using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Abstraction of an in-app purchase listener for internal use only.
    /// </summary>
    internal interface IInAppPurchaseListener
    {
        /// <summary>
        /// Internal mirror of IInAppPurchaseHandler's purchase callback, with a matching signature.
        /// </summary>
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Mirrors IsValidPurchase; the returned bool is passed back unchanged.
        /// </summary>
        bool FireIsValidPurchase(string sku);
    }
}
