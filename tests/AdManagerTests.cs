/*
 * Xunit tests drive AdManager with the Awake calls and ad events that the example program sends,
 * checking the singleton, an interstitial closing, no fill and a repeat reward. Each test starts
 * from LoadScene, which resets shared static state first.
 */
using GoogleMobileAds.Api;
using Xunit;

public class AdManagerTests
{
    private static AdManager LoadScene(bool noFill = false)
    {
        // Clearing the singleton matters because a second Awake keeps the existing instance, as
        // the first test checks.
        AdManager.Instance = null;
        Ad.NoFill = noFill;
        // A fresh video object drops the loaded flag and event handlers left by earlier tests.
        RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
        var manager = new AdManager();
        manager.SendMessage("Awake");
        return manager;
    }

    [Fact]
    public void ReloadedSceneKeepsFirstInstance()
    {
        var first = LoadScene();
        new AdManager().SendMessage("Awake");
        Assert.Same(first, AdManager.Instance);
    }

    [Fact]
    public void InterstitialShowsAndCloses()
    {
        var manager = LoadScene();
        manager.ShowInterstitial();
        Assert.True(manager.InterstitialLoaded);
        Ad.OnScreen.Close();
        Assert.False(manager.InterstitialLoaded);
        Assert.True(manager.IntersititialClosed);
    }

    [Fact]
    public void NothingShowsWithoutFill()
    {
        var manager = LoadScene(noFill: true);
        manager.ShowInterstitial();
        manager.ShowRewardVideo();
        Assert.False(manager.InterstitialLoaded);
        Assert.False(manager.Givehim);
    }

    [Fact]
    public void RewardVideoRewardsAgainAfterClose()
    {
        var manager = LoadScene();
        manager.ShowRewardVideo();
        Assert.True(manager.Givehim);
        Ad.OnScreen.Close();
        // Cleared by hand so the next assertion proves a second reward.
        manager.Givehim = false;
        manager.ShowRewardVideo();
        Assert.True(manager.Givehim);
    }
}
