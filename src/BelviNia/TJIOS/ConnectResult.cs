namespace BelviNia.TJIOS
{
    /// <summary>
    /// 枚举存储请求是否成功
    /// </summary>
    public enum ConnectResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS,
        /// <summary>
        /// 失败
        /// </summary>
        FAIL,
    }
}
