using UnityEngine;
using BelviNia.TJAndroid.Tools;

namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// 微信小程序 through its Java class.
    /// </summary>
    public class WXMiniController : MonoSingleton<WXMiniController>
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.wxmini.WXMiniController");

        public void InitWXMini(string tjAppKey, string weixinKey)
        {
            javaClass.CallStatic("initWXMini", tjAppKey, weixinKey);
        }
    }
}
