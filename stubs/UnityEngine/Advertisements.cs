// Stand-in for the Unity Ads service (UnityEngine.Advertisements). No ad network is reached: it is
// supported, Initialize marks it initialised, it is ready once initialised, and Show only records
// that an ad was shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }

        /// <summary>How many ads have been shown.</summary>
        public static int shownCount { get; private set; }

        public static void Initialize(string gameId, bool testMode) { isInitialized = true; }

        public static bool IsReady() { return isInitialized; }

        public static void Show() { shownCount++; }
    }
}
