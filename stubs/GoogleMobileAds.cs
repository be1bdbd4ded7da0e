// Stand-in for the Google Mobile Ads SDK: fills each request at once unless NoFill is set.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class Reward
    {
    }

    public class Ad
    {
        public static bool NoFill;
        public static Ad OnScreen;
        public event EventHandler<EventArgs> OnAdClosed;
        private bool loaded;

        public void LoadAd(AdRequest request)
        {
            // Fills at once, while the real SDK loads asynchronously.
            loaded |= !NoFill;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public virtual void Show()
        {
            loaded = false;
            OnScreen = this;
            Console.WriteLine(GetType().Name + " on screen");
        }

        public void Close()
        {
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId)
        {
        }
    }

    public class RewardBasedVideoAd : Ad
    {
        public static RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            LoadAd(request);
        }

        public override void Show()
        {
            base.Show();
            // Rewards on show; the real SDK rewards after viewing.
            OnAdRewarded?.Invoke(this, new Reward());
        }
    }
}
