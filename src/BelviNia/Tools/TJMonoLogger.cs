using UnityEngine;

namespace BelviNia.Tools
{
    /// <summary>
    /// 日志基类 writes every SDK log line under one tag.
    /// </summary>
    public class TJMonoLogger : MonoBehaviour
    {
        private const string TAG = "[TJSDK] ";

        protected void TJLog(string message)
        {
            Debug.Log(TAG + message);
        }

        protected void TJLogError(string message)
        {
            Debug.LogError(TAG + message);
        }
    }
}
