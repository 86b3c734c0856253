/*
 * Each test places one script on its own object through the host, sets its fields by name, and
 * checks its effects through frames of chosen length, captured console output, the ad SDK's log or
 * global engine state. No level scene is loaded, so the scripts run alone, and time, prefs and
 * quits are read straight from the engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pokkt;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Jobs of the scripts that stand on their own objects: the ad SDK, links, panels, clocks, effects
/// and spawn points.
/// </summary>
public class ScriptTests : EngineTest
{
    [Fact]
    public void PokktSettingConfiguresTheSdkWithConsentAndKeepsTheStoredKeys()
    {
        PlayerPrefs.SetString("APP_ID", "app");
        PlayerPrefs.SetString("SECURITY_KEY", "key");
        Host.Add<settingpokkt>("pokkt");
        var log = Capture(() =>
        {
            Engine.Frame(Host.Delta);
            PokktAds.Debugging.ExportLog();
        });
        // The config line carries the script's own fixed ids with debugging on, not the values
        // stored in the prefs.
        Assert.Contains("SetPokktConfig YOUR_POKKT_APP_ID YOUR_POKKT_SECURITY_KEY True", log);
        Assert.Contains("SetDataAccessConsent GDPRApplicable=True GDPRConsentAvailable=True", log);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        PlayerPrefs.SetString("APP_ID", "changed");
        Engine.Frame(Host.Delta);
        // After another frame the prefs read the first stored values again, so the outside change
        // to APP_ID does not last.
        Assert.Equal("app", PlayerPrefs.GetString("APP_ID", ""));
        Assert.Equal("key", PlayerPrefs.GetString("SECURITY_KEY", ""));
    }

    [Fact]
    public void InterstitialQuitsAfterItsOwnAdClosesOrFailsAndIgnoresOtherScreens()
    {
        var quits = 0;
        // Counting quit events shows when a closed or failed ad ends the application.
        Application.quitting += () => quits++;
        var screenName = Host.Add<Text>("screenName", ("text", "Level1Screen"));
        Pokktinterstial ad = null;
        var log = Capture(() => ad = Host.Add<Pokktinterstial>("ad", ("InterstitialScreenName", screenName)));
        // Creating the script caches an ad for the screen named by the label's text.
        Assert.Contains("non-rewarded interstitial is cached for Level1Screen", log);

        PokktAds.Interstitial.CacheNonRewarded("OtherScreen");
        PokktAds.Interstitial.ShowNonRewarded("OtherScreen");
        PokktAds.Interstitial.ShowRewarded("OtherScreen");
        // Ad events for another screen never quit.
        Assert.Equal(0, quits);

        ad.OnClickShowNonRewardedAd();
        Assert.Equal(1, quits);
        ad.OnClickShowNonRewardedAd();
        // Each show of its own ad quits again, so the count rises by one per show.
        Assert.Equal(2, quits);

        log = Capture(() =>
        {
            ad.OnClickCacheRewardedAd();
            ad.OnClickShowRewardedAd();
        });
        // A rewarded ad on the same screen is gratified and also quits, bringing the count to 3.
        Assert.Contains("interstitial for Level1Screen is gratified", log);
        Assert.Equal(3, quits);

        ad.OnClickCacheNonRewardedAd();
        screenName.text = "Ganti Nama Scene";
        PokktAds.Interstitial.ShowNonRewarded("Level1Screen");
        // The check uses the label's current text, so after the label changes, an ad event for the
        // old screen name no longer quits.
        Assert.Equal(3, quits);
        Assert.Contains("Show rewarded Level1Screen", Capture(ad.ExportLog));
    }

    [Fact]
    public void TermsAndPrivacyButtonsOpenTheirPages()
    {
        var links = Host.Add<TermAndPrivacyScr>("links");
        // Each button's page request shows in the console as an OpenURL line.
        Assert.Contains("OpenURL http://www.gamestudio.example/2019/03/privacy-policy.html?m=1", Capture(links.privacypolicy));
        Assert.Contains("OpenURL http://gamestudio.example/2019/03/terms-of.html?m=1", Capture(links.termofservice));
    }

    [Fact]
    public void ScreenNamePanelIsRemovedWithItsChildren()
    {
        var panel = Host.Add<ScreenNameScr>("ScreenNamePanel");
        new GameObject("close").transform.parent = panel.transform;
        panel.destroyScreenName();
        Engine.Frame(Host.Delta);
        Assert.Null(GameObject.Find("ScreenNamePanel"));
        // Destroying the panel also removes its child, once the frame ends.
        Assert.Null(GameObject.Find("close"));
    }

    [Fact]
    public void PlayClockCountsRunningTimeAndRollsSecondsIntoMinutesAndHours()
    {
        Text sec = Host.Add<Text>("sec"), min = Host.Add<Text>("min"), hour = Host.Add<Text>("hour");
        Host.Add<UpTimer>("timer", ("sec", sec), ("min", min), ("hour", hour));
        Engine.Frame(30);
        // A 30 s frame reads 30.00 in the current culture's N2 format.
        Assert.Equal(30f.ToString("N2"), sec.text);
        Time.timeScale = 0;
        Engine.Frame(30);
        // With time scale 0 the clock stands still.
        Assert.Equal(30f.ToString("N2"), sec.text);

        Time.timeScale = 1;
        Engine.Frame(30.5f);
        Assert.Equal("1", min.text);
        // 30 + 30.5 = 60.5 s passes a minute, so minutes read 1 and the seconds restart at 0
        // without the extra 0.5, which is why one more second reads 1.00.
        Assert.Equal("0", sec.text);
        Engine.Frame(1);
        Assert.Equal(1f.ToString("N2"), sec.text);

        for (var i = 0; i < 59; i++)
        {
            Engine.Frame(60);
        }
        // Fifty-nine more minutes take the count from 1 to 60, which rolls into one hour with
        // minutes back at 0.
        Assert.Equal("1", hour.text);
        Assert.Equal("0", min.text);
    }

    [Fact]
    public void SplashSliderFallsFromOneToZeroOverTheTimeLimit()
    {
        var slider = Host.Add<Slider>("slider");
        Host.Add<splashtomenu>("splash", ("slider", slider), ("timeLimit", 4f));
        Engine.Frame(0);
        Assert.Equal(1, slider.value);
        Engine.Frame(2);
        // After 2 s of a 4 s limit the slider stands halfway.
        Assert.Equal(0.5f, slider.value, 4);
        Engine.Frame(3);
        // At 5 s the limit has passed and the Slider setter holds the value at 0.
        Assert.Equal(0, slider.value);
    }

    [Fact]
    public void JuiceSplashFadesByATenthEachSecondAndGoesAtOneHundredth()
    {
        var juice = new GameObject("juice");
        juice.SetActive(false);
        var material = juice.AddComponent<Renderer>().material;
        juice.AddComponent<Splash>();
        juice.SetActive(true);
        Engine.Frame(0);
        var alpha = material.color.a;
        // The splash starts half transparent or less, between 0.3 and 0.5 alpha.
        Assert.InRange(alpha, 0.3f, 0.5f);

        while (alpha > 0.01f)
        {
            Engine.Frame(1);
            Assert.NotNull(GameObject.Find("juice"));
            // Each 1 s frame removes 0.1 alpha while the object stays.
            Assert.Equal(alpha - 0.1f, material.color.a, 4);
            alpha = material.color.a;
        }
        Engine.Frame(1);
        // Once alpha is at 0.01 or below, the next frame destroys the object.
        Assert.Null(GameObject.Find("juice"));
    }

    [Fact]
    public void ShakeJittersWithinTheMagnitudeThenSettlesAndRefusesNoDuration()
    {
        var shaker = Host.Add<Shaker2D>("camera");
        shaker.StartShake2D(0.1f, 0.2f);
        Engine.Frame(Host.Delta);
        var shaken = shaker.transform.localPosition;
        Assert.NotEqual(new Vector3(0, 0), shaken);
        Assert.InRange(shaken.x, -0.2f, 0.2f);
        // One frame into a 0.1 s shake of magnitude 0.2, the offset is nonzero and within ±0.2 on
        // both axes.
        Assert.InRange(shaken.y, -0.2f, 0.2f);
        for (var i = 0; i < 10; i++)
        {
            Engine.Frame(Host.Delta);
        }
        // After the duration the camera returns to the origin.
        Assert.Equal(new Vector3(0, 0), shaker.transform.localPosition);

        // A zero duration is refused with a message on standard error.
        Assert.Contains("Duration must be greater then 0", Capture(() => shaker.StartShake2D(0, 0.2f), true));

        shaker.StartShake2D(10, 0.2f);
        shaker.gameObject.SetActive(false);
        // Deactivating mid-shake puts the camera back at once, and it stays there on later frames.
        Assert.Equal(new Vector3(0, 0), shaker.transform.localPosition);
        Engine.Frame(Host.Delta);
        Assert.Equal(new Vector3(0, 0), shaker.transform.localPosition);
    }

    [Fact]
    public void ShooterFiresAfterTheDelayThenEveryRateAndItsShotsOutliveIt()
    {
        var shot = Engine.Prefab("peluru");
        shot.tag = "peluru";
        var muzzle = new GameObject("muzzle");
        muzzle.transform.position = new Vector3(1, 2);
        var shooter = Host.Add<SpawnPeluru>("shooter", ("shot", shot), ("shotSpawn", muzzle.transform), ("delay", 1f), ("fireRate", 0.5f));
        Engine.Frame(0);
        Engine.Frame(0.9f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("peluru"));
        // At 1.1 s the 1 s delay has passed, so one shot appears at the muzzle.
        Engine.Frame(0.2f);
        Assert.Equal(new Vector3(1, 2), GameObject.FindGameObjectsWithTag("peluru").Single().transform.position);
        Engine.Frame(0.5f);
        // 0.5 s later the fire rate gives a second shot.
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("peluru").Length);

        shooter.gameObject.SendMessage("OnTriggerEnter2D", new GameObject("blade") { tag = "cutter" }.AddComponent<Collider2D>());
        Engine.Frame(0.1f);
        Engine.Frame(2);
        Assert.Null(GameObject.Find("shooter"));
        // The cut shooter is gone and fires no more, while its two shots remain.
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("peluru").Length);
    }

    [Fact]
    public void SpawnPointsPlaceTheirObjectOverTheirWholeRange()
    {
        var ranges = new (Type script, float xMin, float xMax, float yMin, float yMax)[]
        {
            (typeof(movespawner2), -8, 7, -4, -4),
            (typeof(movespawner4), -8, 7, 5, 5),
            (typeof(movespawnerDiem), -8, 7, -4, 3),
            (typeof(movespawnerkanan), 8, 8, -4, 3),
            (typeof(movespawnerkiri), -8, -8, -4, 3),
            (typeof(spawnroomlevel1), -8, 8, -4, -4),
            (typeof(splashmakaroni), -8, 8, 5, 12),
        };
        foreach (var range in ranges)
        {
            var pieces = new List<Transform>();
            // 300 placements per script give enough samples for both ends of each range to turn
            // up.
            for (var i = 0; i < 300; i++)
            {
                pieces.Add(Host.Add(range.script, "piece").transform);
            }
            Engine.Frame(Host.Delta);
            // Equal minimum and maximum show that positions stay inside the range and reach both
            // of its ends.
            Assert.Equal((range.xMin, range.xMax), (pieces.Min(t => t.position.x), pieces.Max(t => t.position.x)));
            Assert.Equal((range.yMin, range.yMax), (pieces.Min(t => t.position.y), pieces.Max(t => t.position.y)));
            Assert.All(pieces, t => Assert.Equal(0, t.position.z));
        }
    }
}
