namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// 广点通广告
    /// </summary>
    public class GdtAds : AdsBase
    {
        public GdtAds() : base("com.belvinia.ads.GdtAds")
        {
        }
    }
}
