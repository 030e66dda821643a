using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace BelviNia.TJAndroid.Analyze
{
    /// <summary>
    /// 统计 (友盟, TalkingData, 热云) through the analytics Java class.
    /// </summary>
    public class TJAnalyze : AnalyzeBase
    {
        private readonly AndroidJavaClass javaClass = new AndroidJavaClass("com.belvinia.analyze.TJAnalyze");

        /// <summary>
        /// 初始化统计
        /// </summary>
        /// <param name="keys">渠道, 友盟key, TalkingData key, 热云key; a missing key is null</param>
        public void Init(string[] keys)
        {
            javaClass.CallStatic("init", keys);
        }

        /// <summary>
        /// 统计事件; the dictionary goes as its JSON text.
        /// </summary>
        public void Events(string event_name, Dictionary<string, string> dict)
        {
            javaClass.CallStatic("events", event_name, dict == null ? null : JsonMapper.ToJson(dict));
        }

        public void EventsBegin(string event_name)
        {
            javaClass.CallStatic("eventsBegin", event_name);
        }

        public void EventsEnd(string event_name)
        {
            javaClass.CallStatic("eventsEnd", event_name);
        }

        public void Pay(string price, string productDes, string productAmount)
        {
            javaClass.CallStatic("pay", price, productDes, productAmount);
        }

        public void Economy(string itemName, string itemAmount, string itemTotalPrice)
        {
            javaClass.CallStatic("economy", itemName, itemAmount, itemTotalPrice);
        }

        public void Quest(string questId, string questStatu, string questType)
        {
            javaClass.CallStatic("quest", questId, questStatu, questType);
        }

        /// <summary>
        /// 终结游戏
        /// </summary>
        public void QuitGame()
        {
            javaClass.CallStatic("quitGame");
        }
    }
}
