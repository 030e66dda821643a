using UnityEngine;
using BelviNia.TJAndroid.Tools;

namespace BelviNia.TJIOS
{
    /// <summary>
    /// 本地推送 through the notification Java class.
    /// </summary>
    public class LocalPush : MonoSingleton<LocalPush>
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.notification.LocalPush");

        /// <param name="notifyTime">秒数</param>
        /// <param name="message">推送内容</param>
        public void RegisterLocalNotification(int notifyTime, string message)
        {
            javaClass.CallStatic("registerLocalNotification", notifyTime, message);
        }

        public void CancelLocalNotification()
        {
            javaClass.CallStatic("cancelLocalNotification");
        }
    }
}
