using System.Collections.Generic;

namespace BelviNia.Data
{
    /// <summary>
    /// 数据名称 for the SDKData fields whose comments give one.
    /// </summary>
    static public class DataType
    {
        private static readonly Dictionary<string, string> names = new Dictionary<string, string>
        {
            { "UMENG_APPKEY", "友盟分析所需ID" },
            { "ReyunKey", "热云所需ID" },
            { "GdtAppId", "广点通id" },
            { "AwakeTime", "自动唤醒时间" },
            { "DtseaSlotId", "多盈SDK的广告位" },
            { "BuglyAppID", "App ID for Bugly crash reporting" },
        };

        /// <summary>
        /// 根据字段名获取数据名称; a field without one keeps its name.
        /// </summary>
        public static string GetDataTypeName(string fieldName)
        {
            string _name;
            return names.TryGetValue(fieldName, out _name) ? _name : fieldName;
        }
    }
}
