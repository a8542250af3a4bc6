// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): no ad service is reached. LoadAd
// makes an ad loaded at once; Show on a loaded ad prints it and raises its events as a watched and
// closed ad would, or only the close when the player closes rewarded videos early; a shown or
// destroyed ad is no longer loaded. Only the members src/ calls are here.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class Reward : EventArgs { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("ad loaded interstitial " + adUnitId);
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("ad shown interstitial " + adUnitId);
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() => loaded = false;
    }

    /// <summary>One object for the whole run, so its handlers outlive scenes.</summary>
    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();
        string adUnitId;
        bool loaded;
        /// <summary>Set by the host: the player closes each video before its end and earns no reward.</summary>
        public bool closedEarly;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            loaded = true;
            Console.WriteLine("ad loaded rewarded video " + adUnitId);
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("ad shown rewarded video " + adUnitId);
            Console.WriteLine(closedEarly ? "closed early" : "reward");
            if (!closedEarly) OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
