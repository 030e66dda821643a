namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// Tjap广告: no ad is ready until the Java side reports initSuccess, nor after initFail.
    /// </summary>
    public class TjapAds : AdsBase
    {
        private bool initSuccess;

        public TjapAds() : base("com.belvinia.ads.TjapAds")
        {
        }

        protected override bool IsReady(string kind)
        {
            return initSuccess && base.IsReady(kind);
        }

        public override void InitSuccess()
        {
            initSuccess = true;
        }

        public override void InitFail()
        {
            initSuccess = false;
        }
    }
}
