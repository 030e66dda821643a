namespace BelviNia.TJAndroid.TJMiniAd
{
    /// <summary>
    /// 枚举 广告显示方式
    /// </summary>
    public enum SHOWSTYLE
    {
        /// <summary>
        /// icon shares value 0 with ADTYPE.icon, but the enums are distinct types.
        /// </summary>
        icon = 0,
        floating = 1,
    }
}
