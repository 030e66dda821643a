using UnityEngine;

namespace BelviNia.Bugly
{
    /// <summary>
    /// Bugly crash reporting through its Java class.
    /// </summary>
    public class Bugly
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.bugly.Bugly");

        public void Init(string appId)
        {
            javaClass.CallStatic("init", appId);
        }
    }
}
