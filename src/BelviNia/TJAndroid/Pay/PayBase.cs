using System;

namespace BelviNia.TJAndroid.Pay
{
    /// <summary>
    /// 支付基类
    /// </summary>
    public abstract class PayBase
    {
        public abstract void Init(string[] keys);

        /// <summary>
        /// 支付; payCallBack gets whether it was paid.
        /// </summary>
        public abstract void Pay(string moneyAmount, string productName, string productDesc, Action<bool> payCallBack);

        /// <summary>
        /// 渠道退出
        /// </summary>
        public abstract void OnExitGame();
    }
}
