using System;
using UnityEngine;

namespace BelviNia.TJAndroid.UmShare
{
    /// <summary>
    /// 友盟分享 through the share Java class; a Share's callback gets the Java side's answer, and
    /// no answer means not shared.
    /// </summary>
    public class UMShareAndroid
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.share.UMShareAndroid");

        /// <param name="keys">友盟key, 微信id和secret, QQ id和key, 新浪 id和secret</param>
        public void Init(string[] keys)
        {
            javaClass.CallStatic("init", keys);
        }

        public void Share(string title, string content, string imagePath, string url, Action<bool> act)
        {
            CallShare(act, "share", title, content, imagePath, url);
        }

        public void Share(string title, string content, string imagePath, string url, bool isSame, Action<bool> act)
        {
            CallShare(act, "share", title, content, imagePath, url, isSame);
        }

        public void Share(Platform platform, string title, string content, string imagePath, string url, Action<bool> act)
        {
            CallShare(act, "shareTo", platform.ToString(), title, content, imagePath, url);
        }

        /// <summary>
        /// 设置平台的分享内容
        /// </summary>
        public void SetShare(Platform platform, string title, string content, string imagePath, string url)
        {
            javaClass.CallStatic("setShare", platform.ToString(), title, content, imagePath, url);
        }

        private void CallShare(Action<bool> act, string methodName, params object[] args)
        {
            bool _shared = javaClass.CallStatic<bool>(methodName, args);
            if (act != null)
                act(_shared);
        }
    }
}
