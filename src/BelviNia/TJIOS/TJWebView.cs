using UnityEngine;

namespace BelviNia.TJIOS
{
    /// <summary>
    /// 网页视图, added by ReadConfig; nothing calls a member of it.
    /// </summary>
    public class TJWebView : MonoBehaviour
    {
    }
}
