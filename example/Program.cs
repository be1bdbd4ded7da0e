// Does Unity's part. Each argument is the next event in the game:
// scene: a scene holding an AdManager loads; update: a frame;
// interstitial, reward: the game shows that ad; close: the player closes the ad on screen;
// nofill: the ad network has no ad to serve from now on.
using GoogleMobileAds.Api;
using UnityEngine;

foreach (var word in args)
{
    switch (word)
    {
        case "scene": new AdManager().SendMessage("Awake"); break;
        case "update": AdManager.Instance.SendMessage("Update"); break;
        case "interstitial": AdManager.Instance.ShowInterstitial(); break;
        case "reward": AdManager.Instance.ShowRewardVideo(); break;
        case "close": Ad.OnScreen.Close(); break;
        case "nofill": Ad.NoFill = true; break;
    }
}
