namespace GoogleMobileAds.Common.Mediation.UnityAds
{
    /// <summary>
    /// Passes the user's GDPR consent choice to the Unity Ads mediation adapter.
    /// </summary>
    public interface IUnityAdsClient
    {
        void SetGDPRConsentMetaData(bool consent);
    }
}
