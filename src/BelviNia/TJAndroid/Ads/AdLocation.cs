using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace BelviNia.TJAndroid.Ads
{
    /// <summary>
    /// 地区屏蔽: the Java side asks the server and answers through OnADLocCallBack with JSON such as
    /// {"state":"Use","extra":{"banner":"0.3","inters":"0.5","splash":"0.8"}}.
    /// </summary>
    public class AdLocation
    {
        public enum AdType
        {
            banner,
            inters,
            splash,
        }

        public enum AdLocState
        {
            UnInit,
            UnUse,
            Use,
        }

        /// <summary>
        /// One member for each entry of the server's answer.
        /// </summary>
        public enum ConfigType
        {
            state,
            extra,
        }

        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.ads.AdLocation");
        private AdLocState state = AdLocState.UnInit;
        private readonly Dictionary<AdType, JsonData> adExtraDic = new Dictionary<AdType, JsonData>();
        private readonly Dictionary<ConfigType, Action<string>> callBacks = new Dictionary<ConfigType, Action<string>>();

        public void Init(string appKey)
        {
            javaClass.CallStatic("init", appKey);
        }

        public AdLocState GetAdLocState()
        {
            return state;
        }

        /// <summary>
        /// Each ad type's share for the network that is not GDT.
        /// </summary>
        public Dictionary<AdType, JsonData> GetAdExtraDic()
        {
            return adExtraDic;
        }

        /// <summary>
        /// act gets the JSON text of the answer's entry for configType.
        /// </summary>
        public void SetCallBack(ConfigType configType, Action<string> act)
        {
            callBacks[configType] = act;
        }

        public void OnADLocCallBack(string result)
        {
            JsonData _result = JsonMapper.ToObject(result);
            foreach (string _key in _result.Keys)
            {
                JsonData _entry = _result[_key];
                if (_key == ConfigType.state.ToString())
                    state = (AdLocState)Enum.Parse(typeof(AdLocState), _entry.ToString());
                else if (_key == ConfigType.extra.ToString())
                    foreach (string _adType in _entry.Keys)
                        adExtraDic[(AdType)Enum.Parse(typeof(AdType), _adType)] = _entry[_adType];

                ConfigType _configType;
                Action<string> _act;
                if (Enum.TryParse(_key, out _configType) && callBacks.TryGetValue(_configType, out _act))
                    _act(_entry.ToJson());
            }
        }
    }
}
