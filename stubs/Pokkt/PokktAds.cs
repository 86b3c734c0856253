// Stand-in for the Pokkt ad SDK (Pokkt.PokktAds): no ad network. Caching an ad marks it cached,
// showing a cached one plays it out through the events at once, and every call and event is kept
// as a line of the log, printed while debugging is on and written to the console by ExportLog.
using System;
using System.Collections.Generic;
using Pokkt.Extensions;

namespace Pokkt.Extensions
{
    /// <summary>
    /// The platform part handed to SetPokktConfig; the stand-in has one kind only.
    /// </summary>
    public class PokktExtension
    {
    }

    public static class PokktExtensionProvider
    {
        public static PokktExtension GetExtension()
        {
            return new PokktExtension();
        }
    }
}

namespace Pokkt
{
    public static class PokktAds
    {
        private static readonly List<string> log = new List<string>();
        private static bool debug;

        public class ConsentInfo
        {
            public bool GDPRApplicable;
            public bool GDPRConsentAvailable;
        }

        public static void SetPokktConfig(string appId, string securityKey, PokktExtension extension, bool option)
        {
            Log("SetPokktConfig " + appId + " " + securityKey + " " + option);
        }

        public static void SetDataAccessConsent(ConsentInfo consentInfo)
        {
            Log("SetDataAccessConsent GDPRApplicable=" + consentInfo.GDPRApplicable + " GDPRConsentAvailable=" + consentInfo.GDPRConsentAvailable);
        }

        private static void Log(string line)
        {
            log.Add(line);
            if (debug)
            {
                Console.WriteLine("Pokkt: " + line);
            }
        }

        public static class Debugging
        {
            public static void ShouldDebug(bool value)
            {
                debug = value;
                Log("ShouldDebug " + value);
            }

            public static void ExportLog()
            {
                foreach (var line in log)
                {
                    Console.WriteLine("Pokkt: " + line);
                }
            }
        }

        public static class Interstitial
        {
            private static readonly HashSet<(string, bool)> cached = new HashSet<(string, bool)>();

            public static event Action<string, bool, float> AdCachingCompletedEvent;
            public static event Action<string, bool, string> AdCachingFailedEvent;
            public static event Action<string, bool> AdDisplayedEvent;
            public static event Action<string, bool, string> AdFailedToShowEvent;
            public static event Action<string, bool> AdClickedEvent;
            public static event Action<string, bool> AdSkippedEvent;
            public static event Action<string, bool> AdCompletedEvent;
            public static event Action<string, bool> AdClosedEvent;
            public static event Action<string, float> AdGratifiedEvent;

            public static void CacheRewarded(string screenName)
            {
                Cache(screenName, true);
            }

            public static void CacheNonRewarded(string screenName)
            {
                Cache(screenName, false);
            }

            public static void ShowRewarded(string screenName)
            {
                Show(screenName, true);
            }

            public static void ShowNonRewarded(string screenName)
            {
                Show(screenName, false);
            }

            /// <summary>
            /// No network: an ad carries no virtual currency, so vc and the reward are 0.
            /// </summary>
            private static void Cache(string screenName, bool isRewarded)
            {
                Log("Cache " + (isRewarded ? "rewarded" : "non-rewarded") + " " + screenName);
                cached.Add((screenName, isRewarded));
                Log("AdCachingCompleted " + screenName);
                AdCachingCompletedEvent?.Invoke(screenName, isRewarded, 0);
            }

            private static void Show(string screenName, bool isRewarded)
            {
                Log("Show " + (isRewarded ? "rewarded" : "non-rewarded") + " " + screenName);
                if (!cached.Remove((screenName, isRewarded)))
                {
                    Log("AdFailedToShow " + screenName);
                    AdFailedToShowEvent?.Invoke(screenName, isRewarded, "no ad is cached for " + screenName);
                    return;
                }
                Log("AdDisplayed " + screenName);
                AdDisplayedEvent?.Invoke(screenName, isRewarded);
                Log("AdCompleted " + screenName);
                AdCompletedEvent?.Invoke(screenName, isRewarded);
                if (isRewarded)
                {
                    Log("AdGratified " + screenName);
                    AdGratifiedEvent?.Invoke(screenName, 0);
                }
                Log("AdClosed " + screenName);
                AdClosedEvent?.Invoke(screenName, isRewarded);
            }
        }
    }
}
