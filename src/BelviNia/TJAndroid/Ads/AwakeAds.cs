namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// 唤醒广告提示; nothing reads a member of it.
    /// </summary>
    public class AwakeAds
    {
    }
}
