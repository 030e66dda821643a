using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using BelviNia.TJAndroid.Tools;
using BelviNia.TJAndroid.UmShare;

namespace BelviNia.TJIOS
{
    /// <summary>
    /// 第三方登录: the Java side answers with JSON such as
    /// {"result":"success","code":200,"data":{"uid":"42"}}.
    /// </summary>
    public class TJUmengShare : MonoSingleton<TJUmengShare>
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.share.TJUmengShare");

        public void AuthorizePlatform(Platform platform, Action<string, int, Dictionary<string, string>> callBack)
        {
            Answer(javaClass.CallStatic<string>("authorize", platform.ToString()), callBack);
        }

        public void DeleteAuthorizePlatform(Platform platform, Action<string, int, Dictionary<string, string>> callBack)
        {
            Answer(javaClass.CallStatic<string>("deleteAuthorize", platform.ToString()), callBack);
        }

        public bool IsAuthorized(Platform platform)
        {
            return javaClass.CallStatic<bool>("isAuthorized", platform.ToString());
        }

        /// <summary>
        /// No answer reaches callBack as FAIL, code 0, with empty data.
        /// </summary>
        private void Answer(string answer, Action<string, int, Dictionary<string, string>> callBack)
        {
            string _result = ConnectResult.FAIL.ToString();
            int _code = 0;
            Dictionary<string, string> _data = new Dictionary<string, string>();
            if (answer != null)
            {
                JsonData _answer = JsonMapper.ToObject(answer);
                _result = _answer["result"].ToString();
                _code = (int)_answer["code"];
                foreach (string _key in _answer["data"].Keys)
                    _data[_key] = _answer["data"][_key].ToString();
            }
            if (callBack != null)
                callBack(_result, _code, _data);
        }
    }
}
