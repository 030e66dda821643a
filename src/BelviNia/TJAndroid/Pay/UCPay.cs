using System;
using UnityEngine;

namespace BelviNia.TJAndroid.Pay
{
    /// <summary>
    /// UC 支付 through its Java class.
    /// </summary>
    public class UCPay : PayBase
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.pay.UCPay");

        /// <param name="keys">游戏id, 屏幕方向</param>
        public override void Init(string[] keys)
        {
            javaClass.CallStatic("init", keys);
        }

        /// <summary>
        /// No answer from the Java side means not paid.
        /// </summary>
        public override void Pay(string moneyAmount, string productName, string productDesc, Action<bool> payCallBack)
        {
            bool _paid = javaClass.CallStatic<bool>("pay", moneyAmount, productName, productDesc);
            if (payCallBack != null)
                payCallBack(_paid);
        }

        public override void OnExitGame()
        {
            javaClass.CallStatic("onExitGame");
        }
    }
}
