/*
 * Connects a screen to the Pokkt SDK's interstitial ads, using the text of InterstitialScreenName
 * as the screen name for every request. Awake subscribes handlers to the SDK's static events and
 * asks for a non-rewarded ad to be cached, and OnDestroy removes those handlers. Apart from the
 * caching-completed handler, each handler ignores events for other screen names and logs what
 * happened. Failing to show, clicking, skipping or closing an ad quits the application. Public
 * methods let UI controls cache or show rewarded and non-rewarded ads and export the SDK log.
 */
using UnityEngine;
using Pokkt;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Pokktinterstial : MonoBehaviour
{
    public Text InterstitialScreenName;
    /// <summary>
    /// Per-instance flag, so it starts false for each new object and only stops the same instance
    /// from subscribing twice.
    /// </summary>
    bool _listenerAttached;
    float _totalRewardAmount;

    void Awake()
    {
        // Implement interstitial listeners
        if (!_listenerAttached)
        {
            PokktAds.Interstitial.AdCachingCompletedEvent += OnAdCached;
            PokktAds.Interstitial.AdCachingFailedEvent += OnAdCachingFailed;
            PokktAds.Interstitial.AdDisplayedEvent += OnAdDisplayed;
            PokktAds.Interstitial.AdFailedToShowEvent += OnAdFailedToShow;
            PokktAds.Interstitial.AdClickedEvent += OnAdClicked;
            PokktAds.Interstitial.AdSkippedEvent += OnAdSkipped;
            PokktAds.Interstitial.AdCompletedEvent += OnAdCompleted;
            PokktAds.Interstitial.AdClosedEvent += OnAdClosed;
            PokktAds.Interstitial.AdGratifiedEvent += OnAdGratified;
            _listenerAttached = true;
        }

        // The request uses the Text's content at Awake time, so that text must already be set in
        // the scene.
        PokktAds.Interstitial.CacheNonRewarded(InterstitialScreenName.text);
    }

    /// <summary>
    /// The SDK's events are static, so the handlers Awake added are removed when this object goes.
    /// </summary>
    void OnDestroy()
    {
        PokktAds.Interstitial.AdCachingCompletedEvent -= OnAdCached;
        PokktAds.Interstitial.AdCachingFailedEvent -= OnAdCachingFailed;
        PokktAds.Interstitial.AdDisplayedEvent -= OnAdDisplayed;
        PokktAds.Interstitial.AdFailedToShowEvent -= OnAdFailedToShow;
        PokktAds.Interstitial.AdClickedEvent -= OnAdClicked;
        PokktAds.Interstitial.AdSkippedEvent -= OnAdSkipped;
        PokktAds.Interstitial.AdCompletedEvent -= OnAdCompleted;
        PokktAds.Interstitial.AdClosedEvent -= OnAdClosed;
        PokktAds.Interstitial.AdGratifiedEvent -= OnAdGratified;
    }

    /// <summary>
    /// Unlike the other handlers, this one has no screen-name check and logs caches for any screen.
    /// </summary>
    void OnAdCached(string screenName, bool isRewarded, float vc)
    {
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial is cached for " + screenName + ", associated vc is " + vc);
    }

    void OnAdCachingFailed(string screenName, bool isRewarded, string message)
    {
        // The events are static and shared, so each handler drops events meant for another screen
        // name.
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial caching failed for " + screenName + "! message: " + message);
    }

    void OnAdDisplayed(string screenName, bool isRewarded)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial is displayed for " + screenName + "!");
    }

    void OnAdFailedToShow(string screenName, bool isRewarded, string message)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial failed to show for " + screenName + "! message: " + message);
        Application.Quit();
    }

    void OnAdCompleted(string screenName, bool isRewarded)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial is completed for " + screenName + "!");
    }

    void OnAdClicked(string screenName, bool isRewarded)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial is clicked for " + screenName + "!");
        Application.Quit();
    }

    void OnAdSkipped(string screenName, bool isRewarded)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial is skipped for " + screenName + "!");
        Application.Quit();
    }

    void OnAdClosed(string screenName, bool isRewarded)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log((isRewarded ? "rewarded" : "non-rewarded") + " interstitial is closed for " + screenName + "!");
        // Closing the ad calls Application.Quit, as the failure, click and skip handlers do.
        Application.Quit();
    }

    void OnAdGratified(string screenName, float reward)
    {
        if (screenName != InterstitialScreenName.text) return;
        Debug.Log("interstitial for " + screenName + " is gratified! reward received: " + reward);
    }


    // Start is called before the first frame update
    void Start()
    {
        // cache is called in Awake
    }
    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnClickCacheRewardedAd()
    {
        // These button handlers read the Text when clicked, so editing it at runtime sends later
        // requests under the new screen name.
        Pokkt.PokktAds.Interstitial.CacheRewarded(InterstitialScreenName.text);

    }


    public void OnClickCacheNonRewardedAd()
    {
        Pokkt.PokktAds.Interstitial.CacheNonRewarded(InterstitialScreenName.text);
    }

    public void OnClickShowRewardedAd()
    {
        // The show calls use the same screen name as the caching calls, so their results come back
        // through the handlers above.
        Pokkt.PokktAds.Interstitial.ShowRewarded(InterstitialScreenName.text);
    }

    public void OnClickShowNonRewardedAd()
    {
        Pokkt.PokktAds.Interstitial.ShowNonRewarded(InterstitialScreenName.text);
    }

    public void ExportLog()
    {
        Pokkt.PokktAds.Debugging.ExportLog();
    }
}
