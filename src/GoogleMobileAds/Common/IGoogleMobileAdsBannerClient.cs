using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Abstraction of banner ad behavior for internal use only.
    internal interface IGoogleMobileAdsBannerClient
    {
        // Create a new banner view with the given ad size.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Send an ad request to load an ad into the banner view.
        void LoadAd(AdRequest request);

        // Show the banner view in app.
        void ShowBannerView();

        // Hide the banner view from the activity.
        void HideBannerView();

        // Free resources associated with the banner view.
        void DestroyBannerView();
    }
}
