namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform hooks for SDK-wide setup: app ID, volume, mute, iOS background pause.
    /// </summary>
    public interface IMobileAdsClient
    {
        void Initialize(string appId);

        void SetApplicationVolume(float volume);

        void SetApplicationMuted(bool muted);

        void SetiOSAppPauseOnBackground(bool pause);
    }
}
