using UnityEngine;

namespace BelviNia.TJAndroid.Tools
{
    /// <summary>
    /// Instance finds the component, or creates it on a new GameObject named after T and keeps it
    /// across scene loads, as TJSDKBase.Instance does.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        static private T instance;
        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = (T)FindObjectOfType(typeof(T));
                    if (instance == null)
                    {
                        var obj = new GameObject(typeof(T).Name);
                        instance = obj.AddComponent<T>();
                        DontDestroyOnLoad(obj);
                    }
                }
                return instance;
            }
        }
    }
}
