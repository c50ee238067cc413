// Stand-in for the IGAWorks analytics plugin: records nothing.
namespace IgaworksUnityAOS
{
    public static class IgaworksUnityPluginAOS
    {
        public static void InitPlugin() { }

        public static class Common
        {
            public static void startSession() { }
            public static void endSession() { }
        }

        public static class Adbrix
        {
            public enum Currency { KR_KRW }
            public static void firstTimeExperience(string name) { }
            public static void purchase(string orderId, string productId, string productName, double price, int quantity, Currency currency, string category) { }
        }
    }
}
