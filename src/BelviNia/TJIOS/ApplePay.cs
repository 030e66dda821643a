using UnityEngine;

namespace BelviNia.TJIOS
{
    /// <summary>
    /// 苹果支付, added by ReadConfig; nothing calls a member of it.
    /// </summary>
    public class ApplePay : MonoBehaviour
    {
    }
}
