// Stand-in for Unity Ads (UnityEngine.Advertisements): always ready; Show plays nothing and reports Finished.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }
        public static void Initialize(string gameId) { }
        public static bool IsReady(string placementId) { return true; }
        public static void Show(string placementId, ShowOptions showOptions) { showOptions?.resultCallback?.Invoke(ShowResult.Finished); }
    }
}
