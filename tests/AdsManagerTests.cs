/*
 * Tests for AdsManager: each test resets the engine, places one AdsManager with chosen AdMob and
 * Unity ids, runs frames so its ads can load, and checks the one line of ad output that a show
 * call prints. Blank ids leave StartApp as the only network with an ad. The last test loads a
 * scene that builds a second AdsManager and checks that only the first one is left.
 */
using UnityEngine;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdsManagerTests
{
    /// <summary>An AdsManager as a scene places it, with the ids given, after its ads have loaded.</summary>
    static AdsManager Manager(string admobInterstitialID, string unityGameID)
    {
        // Engine state is static, so every test starts by resetting it before building its
        // objects.
        Engine.Reset();
        var ads = new GameObject("AdsManager").AddComponent<AdsManager>();
        ads.admobInterstitialID = admobInterstitialID;
        ads.unityGameID = unityGameID;
        // The ids are set before these frames run, so the manager loads its ads with them.
        Engine.Frame(0.02f);
        Engine.Frame(0.02f);
        return ads;
    }

    [Theory]
    [InlineData(nameof(AdsManager.FailAd_Heyzapp_Admob_Unity_Applovin_Startapp), "AdMob: interstitial shown")]
    [InlineData(nameof(AdsManager.PauseAd_Unity_Heyzapp_admob_applovin_Startapp), "Unity Ads: video ad shown")]
    [InlineData(nameof(AdsManager.CompleteAd_Unity_Admob_Applovin_StartAppIntertitial), "Unity Ads: video ad shown")]
    public void EachMethodShowsOneAdFromTheFirstReadyNetworkInItsOrder(string method, string shown)
    {
        var ads = Manager("admob-interstitial", "unity-game");

        // The method is looked up by name so that one theory covers all three ad orders; the
        // expected text is the only thing the call may print.
        Assert.Equal(shown, Play.Printed(() => typeof(AdsManager).GetMethod(method).Invoke(ads, null)));
    }

    [Theory]
    [InlineData(nameof(AdsManager.FailAd_Heyzapp_Admob_Unity_Applovin_Startapp))]
    [InlineData(nameof(AdsManager.PauseAd_Unity_Heyzapp_admob_applovin_Startapp))]
    [InlineData(nameof(AdsManager.CompleteAd_Unity_Admob_Applovin_StartAppIntertitial))]
    public void WithNoOtherNetworkReadyStartAppShows(string method)
    {
        // With both ids blank, AdMob and Unity have nothing ready, so every order falls through to
        // StartApp.
        var ads = Manager("", "");

        Assert.Equal("StartApp: interstitial shown", Play.Printed(() => typeof(AdsManager).GetMethod(method).Invoke(ads, null)));
    }

    [Fact]
    public void InterstitialShowsOnceLoadedAndTheNextOneLoadsAfterIt()
    {
        var ads = Manager("admob-interstitial", "");

        Assert.Equal("AdMob: interstitial shown", Play.Printed(ads.ShowInterstitial));
        // The first show uses the loaded interstitial, so an immediate second show prints nothing;
        // one more frame lets the next one load.
        Assert.Equal("", Play.Printed(ads.ShowInterstitial));
        Engine.Frame(0.02f);
        Assert.Equal("AdMob: interstitial shown", Play.Printed(ads.ShowInterstitial));
    }

    [Fact]
    public void TheFirstCopySurvivesSceneLoadsAndTheSceneCopyDestroysItself()
    {
        var ads = Manager("admob-interstitial", "unity-game");
        AdsManager second = null;
        // LoadScene only records the scene; the build action runs when the next frame loads it,
        // and that is when second gets its value.
        UnityEngine.SceneManagement.SceneManager.AddToBuild("Menu1", () => second = new GameObject("AdsManager").AddComponent<AdsManager>());
        UnityEngine.SceneManagement.SceneManager.LoadScene("Menu1");
        Engine.Frame(0.02f);
        // The second frame lets the end-of-frame Destroy of the scene's copy take effect.
        Engine.Frame(0.02f);

        Assert.Same(ads, AdsManager.Instance);
        Assert.False(ads == null);
        // A destroyed Object compares equal to null through Object's == operator, so this checks
        // that the copy was destroyed, not that the variable stayed null.
        Assert.True(second == null);
    }
}
