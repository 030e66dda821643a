namespace BelviNia.TJAndroid.TJMiniAd
{
    /// <summary>
    /// 枚举 广告类型及对应类型的值
    /// </summary>
    public enum ADTYPE
    {
        /// <summary>
        /// Explicit values; renumbering changes what any stored integer means.
        /// </summary>
        icon = 0,
        insert = 1,
    }
}
