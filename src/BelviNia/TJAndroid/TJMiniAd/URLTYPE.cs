namespace BelviNia.TJAndroid.TJMiniAd
{
    /// <summary>
    /// 枚举 广告的url类型及对应类型的值
    /// </summary>
    public enum URLTYPE
    {
        /// <summary>
        /// Explicit numbers fix each kind's integer; keep them when adding members.
        /// </summary>
        app = 0,
        h5 = 1,
        scheme = 2,
    }
}
