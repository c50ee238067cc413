// Stand-in for the Google Mobile Ads plugin: types only, named by the plugin's interface files in src/GoogleMobileAds.
namespace GoogleMobileAds.Api
{
    public class AdSize { }
    public class AdRequest { }
}
