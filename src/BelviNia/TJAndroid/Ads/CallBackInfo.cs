namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// 广告回调信息, passed with a Show; nothing reads a member of it.
    /// </summary>
    public class CallBackInfo
    {
    }
}
