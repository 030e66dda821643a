namespace BelviNia.TJAndroid.UmShare
{
    /// <summary>
    /// 分享、登录平台
    /// </summary>
    public enum Platform
    {
        Weixin,
        QQ,
        Sina,
    }
}
