/*
 * Groups the string constants that the analytics, advertising, payment and crash-reporting
 * integrations read, with region blocks around the ali and data-hub entries. Every member is
 * const, so its value is copied into each assembly that reads it at compile time, and changing one
 * means rebuilding those callers as well.
 */
namespace BelviNia.Data
{
    /// <summary>
    /// 数据类
    /// </summary>
    static public class SDKData
    {
        public const string TjAppKey = "";

        /// <summary>
        /// 友盟分析所需ID
        /// </summary>
        public const string UMENG_APPKEY = "YOUR_UMENG_APPKEY";
        public const string TalkingDataKey = "";

        /// <summary>
        /// 热云所需ID
        /// </summary>
        public const string ReyunKey = "YOUR_REYUN_KEY";
        
        /// <summary>
        /// 广点通id
        /// </summary>
        public const string GdtAppId = "YOUR_GDT_APP_ID";
        public const string GdtBannerKey = "YOUR_GDT_BANNER_KEY";
        public const string GdtInsertKey = "YOUR_GDT_INSERT_KEY";
        public const string GdtNativeKey = "YOUR_GDT_NATIVE_KEY";
        public const string GdtSplashKey = "YOUR_GDT_SPLASH_KEY";

        /// <summary>
        /// 自动唤醒时间
        /// </summary>
        public const string AwakeTime = "10";

        #region ali
        /// <summary>
        /// The region only groups these lines; code still reads them directly as SDKData members.
        /// </summary>
        public const string AliPayGameId = "YOUR_ALI_PAY_GAME_ID";
        public const string AliAppId = "YOUR_ALI_APP_ID";
        public const string AliBannerKey = "YOUR_ALI_BANNER_KEY";
        public const string AliInsertKey = "YOUR_ALI_INSERT_KEY";
        public const string AliIncentKey = "YOUR_ALI_INCENT_KEY";
        public const string AliSplashKey = "YOUR_ALI_SPLASH_KEY";
        #endregion

        #region DataHubKey

        /// <summary>
        /// 多盈SDK的广告位
        /// </summary>
        public const string DtseaSlotId = "";

        #endregion
        public const string BuglyAppID = "YOUR_BUGLY_APP_ID";
        public const string ChannelId = "jiuyou";
    }
}
