/*
 * Keeps one ad controller alive across scene loads, which loads an interstitial ad and a reward
 * video when it starts. Other code calls ShowInterstitial or ShowRewardVideo. Ad events then
 * reload the ads and set public flags that other code can poll.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
    public static AdManager Instance { get; set; }
    private const string InterstitialAdId = "ca-app-pub-0000000000000000/0000000000";
    private const string RewardVideoAdId = "";
    InterstitialAd interstitialAd;
    RewardBasedVideoAd rewardBasedVideo;
    AdRequest request;
    AdRequest rewardVideoRequest;
    public bool InterstitialLoaded = false;
    public bool IntersititialClosed = false;
    public bool Givehim = false;
    /// <summary>
    /// The first instance becomes the singleton and survives scene loads. Any later copy destroys
    /// itself and returns before creating or loading ads.
    /// </summary>
    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        interstitialAd = new InterstitialAd(InterstitialAdId);
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);

        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardVideoRequest = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(rewardVideoRequest, RewardVideoAdId);
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
    }
    void Update()
    {
       if(Givehim)
        {
            print("player is rewarded");
        }
    }
    /// <summary>
    /// Raised when the viewer earns the reward; sets the flag that Update checks.
    /// </summary>
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        Givehim = true;
    }
    /// <summary>
    /// Reloads the video so one can be ready for the next ShowRewardVideo call.
    /// </summary>
    public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
    {
        rewardBasedVideo.LoadAd(rewardVideoRequest, RewardVideoAdId);
    }
    public void ShowRewardVideo()
    {
        // Nothing is shown if the video has not finished loading.
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();

        }
    }
    public void ShowInterstitial()
    {
        if (interstitialAd.IsLoaded())
        {
            InterstitialLoaded = true;
            interstitialAd.Show();
            print("Interstitial Loaded and Showed");
            // Requests the next interstitial right after showing this one.
            request = new AdRequest.Builder().Build();
            interstitialAd.LoadAd(request);

        }
        else
        {
            print("not Loaded yet");

        }
        // Removing before adding keeps a single close handler attached however many times this
        // method runs.
        interstitialAd.OnAdClosed -= Interstitial_onAdClosed;
        interstitialAd.OnAdClosed += Interstitial_onAdClosed;

    }

    /// <summary>
    /// Reloads using the last built request, clears InterstitialLoaded and sets IntersititialClosed
    /// for code that polls it.
    /// </summary>
    private void Interstitial_onAdClosed(object sender, System.EventArgs e)
    {
        interstitialAd.LoadAd(request);
        print("interstitial is closed");
        InterstitialLoaded = false;
        IntersititialClosed = true;


    }
    



}
